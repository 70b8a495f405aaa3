namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// Read-only pairing of an exam type with its subject.
/// </summary>
public class View_ExamType
{
    /// <summary>
    /// 考试类型识别码
    /// </summary>

    public int ExamTypeId { get; set; }

    /// <summary>
    /// 考试科目识别码
    /// </summary>

    public int ExamTitleId { get; set; }

    /// <summary>
    /// 考试科目名称
    /// </summary>

    public string? ExamTitleName { get; set; }

    /// <summary>
    /// Type name, typed as a non-nullable string, so the view is expected to supply a value.
    /// </summary>
    public string ExamTypeName { get; set; } = null!;
}
