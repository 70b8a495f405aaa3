namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 考題題型
/// </summary>
public partial class ExamQuestionType
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public int ExamQuestionTypeId { get; set; }

    /// <summary>
    /// 題型名稱
    /// </summary>
    public string QuestionTypeName { get; set; } = null!;

    /// <summary>
    /// ExamMainTopic 的關聯資料
    /// </summary>
    public virtual ICollection<ExamMainTopic> ExamMainTopic { get; set; } = new List<ExamMainTopic>();

    /// <summary>
    /// TemplateExamMainTopic 的關聯資料
    /// </summary>
    public virtual ICollection<TemplateExamMainTopic> TemplateExamMainTopic { get; set; } = new List<TemplateExamMainTopic>();
}
