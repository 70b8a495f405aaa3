namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 異常通報
/// </summary>
public partial class ExceptionReport
{
    /// <summary>
    /// 異常通報識別碼
    /// PK
    /// </summary>
    public System.Guid ExceptionReportId { get; set; }

    /// <summary>
    /// 考試識別碼
    /// </summary>
    public System.Guid Id { get; set; }

    /// <summary>
    /// Session識別碼
    /// </summary>
    public System.Guid SessionId { get; set; }

    /// <summary>
    /// 場次
    /// </summary>
    public int Section { get; set; }

    /// <summary>
    /// 異常類型
    /// </summary>
    public int ExceptionTypeId { get; set; }

    /// <summary>
    /// 通報人
    /// </summary>
    public string ReportUser { get; set; } = null!;

    /// <summary>
    /// 通報時間
    /// </summary>
    public System.DateTime ReportTime { get; set; }

    /// <summary>
    /// 試場名稱
    /// </summary>
    public string ExamPlaceName { get; set; } = null!;

    /// <summary>
    /// 場次名稱
    /// </summary>
    public string SectionName { get; set; } = null!;

    /// <summary>
    /// 試場代號
    /// </summary>
    public string ExamPlaceCode { get; set; } = null!;

    /// <summary>
    /// 考生姓名
    /// </summary>
    public string StudentName { get; set; } = null!;

    /// <summary>
    /// 准考證號碼
    /// </summary>
    public string ExamLicenseNo { get; set; } = null!;

    /// <summary>
    /// 異常敘述
    /// </summary>
    public string ExceptionDescription { get; set; } = null!;
}
