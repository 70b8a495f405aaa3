namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 考題的小題其他選項設定
/// </summary>
public partial class ContentOption
{
    /// <summary>
    /// 識別碼
    /// PK
    /// </summary>
    public System.Guid ContentOptionId { get; set; }

    /// <summary>
    /// 小題識別碼
    /// </summary>
    public System.Guid ExamSubTopicId { get; set; }

    /// <summary>
    /// 描述
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// 題目選項型態
    /// 1 = 題目
    /// 2 = 選項
    /// </summary>
    public int ContentOptionTypeId { get; set; }

    /// <summary>
    /// 選項順序
    /// </summary>
    public int ContentOptionIndex { get; set; }

    /// <summary>
    /// 小題內容
    /// </summary>
    public string? SubTopicContent { get; set; }

    /// <summary>
    /// 重複播放次數
    /// </summary>
    public int Repeat { get; set; }

    /// <summary>
    /// 小題內容類型
    /// </summary>
    public int QuestionContentTypeId { get; set; }

    /// <summary>
    /// 是否已經異動過
    /// </summary>
    public bool IsEdit { get; set; }

    /// <summary>
    /// 是否為正確答案
    /// </summary>
    public bool IsAnswer { get; set; }

    /// <summary>
    /// ExamSubTopic 的關聯資料
    /// </summary>
	public virtual ExamSubTopic ExamSubTopic { get; set; } = null!;

    /// <summary>
    /// QuestionContentType 的關聯資料
    /// </summary>
	public virtual QuestionContentType QuestionContentType { get; set; } = null!;
}
