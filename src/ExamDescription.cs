namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 考題說明
/// </summary>
public partial class ExamDescription
{
    /// <summary>
    /// 識別碼
    /// PK
    /// </summary>
    public System.Guid ExamDescriptionId { get; set; }

    /// <summary>
    /// 題庫識別碼
    /// </summary>
    public System.Guid ExamQuestionId { get; set; }

    /// <summary>
    /// 說明檔內容文字
    /// </summary>
    public string ExamDescriptionText { get; set; } = null!;

    /// <summary>
    /// 說明檔內容音檔網址
    /// </summary>
    public string ExamDescriptionVoice { get; set; } = null!;

    /// <summary>
    /// ExamQuestion 的關聯資料
    /// </summary>
	public virtual ExamQuestion ExamQuestion { get; set; } = null!;
}
