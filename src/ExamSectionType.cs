namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 考題部分題型
/// </summary>
public partial class ExamSectionType
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public int ExamSectionTypeId { get; set; }

    /// <summary>
    /// 部分題型名稱
    /// </summary>
    public string SectionTypeName { get; set; } = null!;

    /// <summary>
    /// ExamMainTopic 的關聯資料
    /// </summary>
    public virtual ICollection<ExamMainTopic> ExamMainTopic { get; set; } = new List<ExamMainTopic>();

    /// <summary>
    /// TemplateExamMainTopic 的關聯資料
    /// </summary>
    public virtual ICollection<TemplateExamMainTopic> TemplateExamMainTopic { get; set; } = new List<TemplateExamMainTopic>();
}
