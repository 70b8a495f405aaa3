namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// Read-only candidate view row with the same columns as ViewStudent. Sex, JoinStatus and ExamState
/// are integer codes that no enum checks.
/// </summary>
public class View_Student
{
    /// <summary>
    /// 识别码
    /// </summary>
    public Guid StudentId { get; set; }

    /// <summary>
    /// 场次识别码
    /// </summary>
    public Guid SessionId { get; set; }

    /// <summary>
    /// 考场识别码
    /// </summary>
    public Guid ExamAreaId { get; set; }

    /// <summary>
    /// 城市(国家)识别号
    /// </summary>
    public int ExamCityId { get; set; }

    /// <summary>
    /// 场次等级备注
    /// </summary>
    public string? ExamLevelRemark { get; set; }

    /// <summary>
    /// 监控电脑登入时间
    /// </summary>
    public TimeOnly MonitorTime { get; set; }

    /// <summary>
    /// 场次进入时间
    /// </summary>
    public TimeOnly AdmittanceTime { get; set; }

    /// <summary>
    /// 场次开始时间
    /// </summary>
    public TimeOnly StartTime { get; set; }

    /// <summary>
    /// 场次结束时间
    /// </summary>
    public TimeOnly EndTime { get; set; }

    /// <summary>
    /// 场次离开等待时间
    /// </summary>
    public TimeOnly ExchangeTime { get; set; }

    /// <summary>
    /// 性别(0.女性 1.男性)
    /// </summary>
    public int Sex { get; set; }

    /// <summary>
    /// 考生是否有听力障碍
    /// </summary>
    public bool IsDisability { get; set; }

    /// <summary>
    /// 是否为复训者
    /// </summary>
    public bool IsRepeat { get; set; }

    /// <summary>
    /// 机器编号
    /// </summary>
    public int ComputerId { get; set; }

    /// <summary>
    /// 考试等级识别码
    /// </summary>
    public int ExamLevelId { get; set; }

    /// <summary>
    /// 考试类型识别码
    /// </summary>
    public int ExamTypeId { get; set; }

    /// <summary>
    /// 考试科目识别码
    /// </summary>
    public int ExamTitleId { get; set; }

    /// <summary>
    /// 考生登入注册状态(1.报名参加 2.正式取消 3.正式通知 4.未到考 5.修改测试 6.考中问题 7.复试补发 8.复试异常)
    /// </summary>
    public int JoinStatus { get; set; }

    /// <summary>
    /// 识别码
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 考试识别代码
    /// </summary>
    public string ExamId { get; set; } = null!;

    /// <summary>
    /// 考试日期
    /// </summary>
    public DateOnly ExamDate { get; set; }

    /// <summary>
    /// 考试状态(1.尚未开考 2.开考中 3.已结束)
    /// </summary>
    public int ExamState { get; set; }

    /// <summary>
    /// 是否显示
    /// </summary>
    public bool IsDisplay { get; set; }

    /// <summary>
    /// 是否为即时考
    /// </summary>
    public bool IsInstantAssessment { get; set; }

    /// <summary>
    /// 城市(国家)名称
    /// </summary>
    public string? ExamCityName { get; set; }

    /// <summary>
    /// 城市(国家)简码
    /// </summary>
    public string? ExamCityShortCode { get; set; }

    /// <summary>
    /// 考场代码
    /// </summary>
    public string? ExamAreaNo { get; set; }

    /// <summary>
    /// 考场名称
    /// </summary>
    public string? ExamAreaName { get; set; }

    /// <summary>
    /// 考试教室代码
    /// </summary>
    public string? ExamRoomNo { get; set; }

    /// <summary>
    /// 考试教室名称
    /// </summary>
    public string? ExamRoomName { get; set; }

    /// <summary>
    /// 场次代码
    /// </summary>
    public string? SessionNo { get; set; }

    /// <summary>
    /// 场次名称
    /// </summary>
    public string? SessionName { get; set; }

    /// <summary>
    /// 考试类别代码
    /// </summary>
    public string? Category { get; set; }

    /// <summary>
    /// 考生准考证号
    /// </summary>
    public string? ExamLicenseNo { get; set; }

    /// <summary>
    /// 考生姓名
    /// </summary>
    public string? StudentName { get; set; }

    /// <summary>
    /// 考生身份证号
    /// </summary>
    public string? StudentIdentity { get; set; }

    /// <summary>
    /// 考题版本码
    /// </summary>
    public string? ExamQuestion { get; set; }

    /// <summary>
    /// 考试等级名称
    /// </summary>
    public string? LevelName { get; set; }

    /// <summary>
    /// 考试类型名称
    /// </summary>
    public string? ExamTypeName { get; set; }

    /// <summary>
    /// 考试科目名称
    /// </summary>
    public string? ExamTitleName { get; set; }

    /// <summary>
    /// 考试名称
    /// </summary>
    public string? ExamName { get; set; }
}
