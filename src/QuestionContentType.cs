namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 題目內容類型
/// </summary>
public partial class QuestionContentType
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public int QuestionContentTypeId { get; set; }

    /// <summary>
    /// 內容類型名稱
    /// </summary>
    public string ContentTypeName { get; set; } = null!;

    /// <summary>
    /// ContentOption 的關聯資料
    /// </summary>
	public virtual ICollection<ContentOption> ContentOption { get; set; } = new List<ContentOption>();

    /// <summary>
    /// TemplateContenOption 的關聯資料
    /// </summary>
	public virtual ICollection<TemplateContenOption> TemplateContenOption { get; set; } = new List<TemplateContenOption>();
}
