namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// Read-only session view row with the same columns as ViewSession. The time-of-day fields pair
/// with ExamDate. The nullable strings stay null when the joined column is empty.
/// </summary>
public class View_Session
{
    /// <summary>
    ///  场次识别码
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
    /// 连线状况
    /// </summary>
    public int ConnectionStatus { get; set; }

    /// <summary>
    /// 应到考(报名人数)
    /// </summary>
    public int RegisteredStudents { get; set; }

    /// <summary>
    /// 应到考(尚未到考人数)
    /// </summary>
    public int ShouldStudents { get; set; }

    /// <summary>
    /// 缺考人数
    /// </summary>
    public int MissedStudents { get; set; }

    /// <summary>
    /// 重测人数
    /// </summary>
    public int ReTestStudents { get; set; }

    /// <summary>
    /// 申请重测人数
    /// </summary>
    public int ApplyReTestStudents { get; set; }

    /// <summary>
    /// 异常警示人数
    /// </summary>
    public int WarnningStatusReports { get; set; }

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
    /// 下载试卷日期(开始)
    /// </summary>
    public DateOnly? DownLoadStartDate { get; set; }

    /// <summary>
    /// 下载试卷日期(结束)
    /// </summary>
    public DateOnly? DownLoadEndDate { get; set; }

    /// <summary>
    /// 下载试卷时间(开始)
    /// </summary>
    public TimeOnly? DownLoadStartTime { get; set; }

    /// <summary>
    /// 下载试卷时间(结束)
    /// </summary>
    public TimeOnly? DownLoadEndTime { get; set; }

    /// <summary>
    /// 修改者识别码
    /// </summary>
    public string UpdateUserId { get; set; } = null!;

    /// <summary>
    /// 是否显示
    /// </summary>
    public bool IsDisplay { get; set; }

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
    /// 考试名称
    /// </summary>
    public string? ExamName { get; set; }
}
