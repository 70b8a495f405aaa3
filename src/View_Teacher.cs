namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// Read-only invigilator view row with the same columns as ViewTeacher. Rows with IsDelete set
/// still appear unless a query filters them out.
/// </summary>
public class View_Teacher
{
    /// <summary>
    /// 识别码
    /// </summary>
    public Guid TeacherId { get; set; }

    /// <summary>
    /// 监场人员类型识别码
    /// </summary>
    public int InvigilateTypeId { get; set; }

    /// <summary>
    /// 考场识别码
    /// </summary>
    public Guid ExamAreaId { get; set; }

    /// <summary>
    /// 城市(国家)识别号
    /// </summary>
    public int ExamCityId { get; set; }

    /// <summary>
    /// 监场人员类型名称
    /// </summary>
    public string? InvigilateTypeName { get; set; }

    /// <summary>
    /// 监场人员姓名
    /// </summary>
    public string? TeacherName { get; set; }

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
    /// 是否删除
    /// </summary>
    public bool IsDelete { get; set; }

    /// <summary>
    /// 创建日期
    /// </summary>
    public DateTime CreateTime { get; set; }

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
    /// 监考人账户名称
    /// </summary>
    public string? Account { get; set; }

    /// <summary>
    /// 监考人账户密码
    /// </summary>
    public string? AccountKey { get; set; }

    /// <summary>
    /// 考试名称
    /// </summary>
    public string? ExamName { get; set; }
}
