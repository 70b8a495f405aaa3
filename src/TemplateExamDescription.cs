namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 試題模板的說明資料
/// </summary>
public partial class TemplateExamDescription
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public System.Guid TemplateExamDescriptionId { get; set; }

    /// <summary>
    /// 模塊題目識別碼
    /// </summary>
    public System.Guid TemplateExamQuestionId { get; set; }

    /// <summary>
    /// 說明檔內容文字
    /// </summary>
    public string? ExamDescriptionText { get; set; }

    /// <summary>
    /// 說明檔內容聲音網址
    /// </summary>
    public string? ExamDescriptionVoice { get; set; }

    /// <summary>
    /// TemplateExamQuestion 的關聯資料
    /// </summary>
	public virtual TemplateExamQuestion TemplateExamQuestion { get; set; } = null!;
}
