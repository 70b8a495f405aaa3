namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// Read-only row of an exam area joined with its city and exam. ExamAreaId identifies the area and
/// Id identifies the exam. The name and code fields may be null.
/// </summary>
public class View_ExamArea
{
    /// <summary>
    /// 考场识别码
    /// </summary>

    public Guid ExamAreaId { get; set; }

    /// <summary>
    /// 城市(国家)识别号
    /// </summary>

    public int ExamCityId { get; set; }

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
    /// 考试名称
    /// </summary>
    public string? ExamName { get; set; }
}
