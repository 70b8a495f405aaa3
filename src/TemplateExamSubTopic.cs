namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 試題模板的小題內容
/// </summary>
public partial class TemplateExamSubTopic
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public System.Guid TemplateExamSubTopicId { get; set; }

    /// <summary>
    /// 考題大題識別碼
    /// </summary>
    public System.Guid TemplateExamMainTopicId { get; set; }

    /// <summary>
    /// 小題編號順序
    /// </summary>
    public int SubTopicIndex { get; set; }

    /// <summary>
    /// 小題標題
    /// </summary>
    public string? SubTopicTitle { get; set; }

    /// <summary>
    /// 題目描述
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// 準備時間
    /// </summary>
    public int ReadyTime { get; set; }

    /// <summary>
    /// 回答時間
    /// </summary>
    public int AnswerTime { get; set; }

    /// <summary>
    /// TemplateContenOption 的關聯資料
    /// </summary>
    public virtual ICollection<TemplateContenOption> TemplateContenOption { get; set; } = new List<TemplateContenOption>();

    /// <summary>
    /// TemplateExamMainTopic 的關聯資料
    /// </summary>
    public virtual TemplateExamMainTopic TemplateExamMainTopic { get; set; } = null!;

    /// <summary>
    /// TemplateTopicAnswer 的關聯資料
    /// </summary>
    public virtual ICollection<TemplateTopicAnswer> TemplateTopicAnswer { get; set; } = new List<TemplateTopicAnswer>();
}
