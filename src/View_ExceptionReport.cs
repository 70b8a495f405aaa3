namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// Read-only row of an incident report for a session. Section and ExceptionTypeId are integers
/// coded as their comments list. ReportTime is a full DateTime, unlike the session TimeOnly fields.
/// </summary>
public class View_ExceptionReport
{
    /// <summary>
    /// 异常状况报告识别码
    /// </summary>

    public Guid ExceptionReportId { get; set; }

    /// <summary>
    /// 场次识别码
    /// </summary>

    public Guid SessionId { get; set; }

    /// <summary>
    /// 测试阶段(1.未知时间 2.模拟测试 3.正式测试 4.考中问题 5.考后故障)
    /// </summary>

    public int Section { get; set; }

    /// <summary>
    /// 异常类型(1.听说 2.考试 3.场地 4.设备)
    /// </summary>

    public int ExceptionTypeId { get; set; }

    /// <summary>
    /// 报告时间
    /// </summary>

    public DateTime ReportTime { get; set; }

    /// <summary>
    /// 识别码
    /// </summary>

    public Guid Id { get; set; }

    /// <summary>
    /// 考试识别代码
    /// </summary>

    public string ExamId { get; set; } = null!;

    /// <summary>
    /// 回报人
    /// </summary>

    public string? ReportUser { get; set; }

    /// <summary>
    /// 考场名稱
    /// </summary>

    public string? ExamPlaceName { get; set; }

    /// <summary>
    /// 进行阶段名称
    /// </summary>

    public string? SectionName { get; set; }

    /// <summary>
    /// 考场代码
    /// </summary>

    public string? ExamPlaceCode { get; set; }

    /// <summary>
    /// 考生姓名
    /// </summary>

    public string? StudentName { get; set; }

    /// <summary>
    /// 考生准考证号
    /// </summary>

    public string? ExamLicenseNo { get; set; }

    /// <summary>
    /// 问题描述
    /// </summary>

    public string? ExceptionDescription { get; set; }

    /// <summary>
    /// 考试名称
    /// </summary>
    public string? ExamName { get; set; }
}
