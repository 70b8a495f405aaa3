namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 考題模板的小題回答項目
/// </summary>
public partial class TemplateTopicAnswer
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public System.Guid TemplateTopicAnswerId { get; set; }

    /// <summary>
    /// 模板小題目識別碼
    /// </summary>
    public System.Guid TemplateExamSubTopicId { get; set; }

    /// <summary>
    /// 回答種類 
    /// (0:文字/1:聲音/ 2:未設定)
    /// </summary>
    public int DescriptionType { get; set; }

    /// <summary>
    /// 回答文字檔
    /// </summary>
    public string? DescriptionText { get; set; }

    /// <summary>
    /// 回答聲音網址
    /// </summary>
    public string? DescriptionVoice { get; set; }

    /// <summary>
    /// TemplateExamSubTopic 的關聯資料
    /// </summary>
    public virtual TemplateExamSubTopic TemplateExamSubTopic { get; set; } = null!;
}
