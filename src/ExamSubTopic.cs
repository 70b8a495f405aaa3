namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 考題小題
/// </summary>
public partial class ExamSubTopic
{
    /// <summary>
    /// 識別碼
    /// PK
    /// </summary>
    public System.Guid ExamSubTopicId { get; set; }

    /// <summary>
    /// 大題識別碼
    /// </summary>
    public System.Guid ExamMainTopicId { get; set; }

    /// <summary>
    /// 小題編號順序
    /// </summary>
    public int SubTopicIndex { get; set; }

    /// <summary>
    /// 小題標題
    /// </summary>
    public string SubTopicTitle { get; set; } = null!;

    /// <summary>
    /// 描述
    /// </summary>
    public string Description { get; set; } = null!;

    /// <summary>
    /// 準備時間
    /// </summary>
    public int ReadyTime { get; set; }

    /// <summary>
    /// 回答時間
    /// </summary>
    public int AnswerTime { get; set; }

    /// <summary>
    /// ContentOption 的關聯資料
    /// </summary>
	public virtual ICollection<ContentOption> ContentOption { get; set; } = new List<ContentOption>();

    /// <summary>
    /// ExamMainTopic 的關聯資料
    /// </summary>
	public virtual ExamMainTopic ExamMainTopic { get; set; } = null!;

    /// <summary>
    /// TopicAnswer 的關聯資料
    /// </summary>
	public virtual ICollection<TopicAnswer> TopicAnswer { get; set; } = new List<TopicAnswer>();
}
