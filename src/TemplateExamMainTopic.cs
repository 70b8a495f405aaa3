namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 試題模板的題目資料
/// </summary>
public partial class TemplateExamMainTopic
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public System.Guid TemplateExamMainTopicId { get; set; }

    /// <summary>
    /// 模塊題目識別碼
    /// </summary>
    public System.Guid TemplateExamQuestionId { get; set; }

    /// <summary>
    /// 大題順序
    /// </summary>
    public int MainTopicIndex { get; set; }

    /// <summary>
    /// 試題單元類型
    /// </summary>
    public int ExamSectionTypeId { get; set; }

    /// <summary>
    /// 試題類型
    /// </summary>
    public int ExamQuestionTypeId { get; set; }

    /// <summary>
    /// 題目標題
    /// </summary>
    public string? MainTopicTitle { get; set; }

    /// <summary>
    /// 說明描述文字
    /// </summary>
    public string? PropagandaDescriptionText { get; set; }

    /// <summary>
    /// 說明描述的聲音網址
    /// </summary>
    public string? PropagandaDescriptionVoice { get; set; }

    /// <summary>
    /// 備註
    /// </summary>
    public string? Note { get; set; }

    /// <summary>
    /// ExamQuestionType 的關聯資料
    /// </summary>
	public virtual ExamQuestionType ExamQuestionType { get; set; } = null!;

    /// <summary>
    /// ExamSectionType 的關聯資料
    /// </summary>
	public virtual ExamSectionType ExamSectionType { get; set; } = null!;

    /// <summary>
    /// TemplateExamQuestion 的關聯資料
    /// </summary>
	public virtual TemplateExamQuestion TemplateExamQuestion { get; set; } = null!;

    /// <summary>
    /// TemplateExamSubTopic 的關聯資料
    /// </summary>
	public virtual ICollection<TemplateExamSubTopic> TemplateExamSubTopic { get; set; } = new List<TemplateExamSubTopic>();
}
