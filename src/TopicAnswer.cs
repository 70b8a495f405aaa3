namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 考題的小題回答項目
/// </summary>
public partial class TopicAnswer
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public System.Guid TopicAnswerId { get; set; }

    /// <summary>
    /// 考題小題目識別碼
    /// </summary>
    public System.Guid ExamSubTopicId { get; set; }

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
    /// 是否已經異動過
    /// </summary>
    public bool IsEdit { get; set; }

    /// <summary>
    /// ExamSubTopic 的關聯資料
    /// </summary>
	public virtual ExamSubTopic ExamSubTopic { get; set; } = null!;
}
