namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// Read-only row with the same columns as ViewSubTopicQuestion, one row per content option.
/// ReadyTime and AnswerTime are in seconds.
/// </summary>
public class View_SubTopicQuestion
{
    /// <summary>
    /// 考题子题目识别码
    /// </summary>
    public Guid ExamSubTopicId { get; set; }

    /// <summary>
    /// 考题子题目回答识别码
    /// </summary>
    public Guid TopicAnswerId { get; set; }

    /// <summary>
    /// 解说始类型(1.语音 2.文字 3.文字与语音)
    /// </summary>
    public int DescriptionType { get; set; }

    /// <summary>
    /// 考题内容选项识别码
    /// </summary>
    public Guid ContentOptionId { get; set; }

    /// <summary>
    /// 内容选项类型(1.语音 2.文字))
    /// </summary>
    public int ContentOptionTypeId { get; set; }

    /// <summary>
    /// 选项顺序
    /// </summary>
    public int ContentOptionIndex { get; set; }

    /// <summary>
    /// 重复次数
    /// </summary>
    public int Repeat { get; set; }

    /// <summary>
    /// 问题类型(1.语音 2.文字 3.动画 4.文字与语音)
    /// </summary>
    public int QuestionContentTypeId { get; set; }

    /// <summary>
    /// 子题目顺序
    /// </summary>
    public int SubTopicIndex { get; set; }

    /// <summary>
    /// 预备时间(秒)
    /// </summary>
    public int ReadyTime { get; set; }

    /// <summary>
    /// 回答时间(秒)
    /// </summary>
    public int AnswerTime { get; set; }

    /// <summary>
    /// 解说文字(测试)
    /// </summary>
    public string DescriptionText { get; set; } = null!;

    /// <summary>
    /// 解说语音(挑选)
    /// </summary>
    public string DescriptionVoice { get; set; } = null!;

    /// <summary>
    /// 无效
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// 问题内容(仅显示)
    /// </summary>
    public string SubTopicContent { get; set; } = null!;

    /// <summary>
    /// 考试子题目标题
    /// </summary>
    public string? SubTopicTitle { get; set; }

    /// <summary>
    /// Column taken as it stands from the view, with no summary of its own; it may be null.
    /// </summary>
    public string? Expr1 { get; set; }
}
