namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// Read-only row of a content option, joined up through sub-topic, main topic and question to the
/// exam. ContentOptionIndex orders the options within a sub-topic, and Repeat counts how many times
/// the option is played.
/// </summary>
public class View_ContentOption
{
    /// <summary>
    /// 考题内容选项识别码
    /// </summary>
    public Guid ContentOptionId { get; set; }

    /// <summary>
    /// 考题子题目识别码
    /// </summary>
    public Guid ExamSubTopicId { get; set; }

    /// <summary>
    /// 考题主题目识别码
    /// </summary>
    public Guid ExamMainTopicId { get; set; }

    /// <summary>
    /// 考试题目识别码
    /// </summary>
    public Guid ExamQuestionId { get; set; }

    /// <summary>
    /// 考试等级识别码
    /// </summary>
    public int ExamLevelId { get; set; }

    /// <summary>
    /// 考试类型识别码
    /// </summary>
    public int ExamTypeId { get; set; }

    /// <summary>
    /// 考试科目识别码
    /// </summary>
    public int ExamTitleId { get; set; }

    /// <summary>
    /// 主题目顺序
    /// </summary>
    public int MainTopicIndex { get; set; }

    /// <summary>
    /// 子题目顺序
    /// </summary>
    public int SubTopicIndex { get; set; }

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
    /// 是否已编辑名称(程序处理)
    /// </summary>
    public bool IsEdit { get; set; }

    /// <summary>
    /// Flag from the view column of the same name, with no summary of its own.
    /// </summary>
    public bool IsAnswer { get; set; }

    /// <summary>
    /// 识别码
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 考试识别代码
    /// </summary>
    public string ExamId { get; set; } = null!;

    /// <summary>
    /// 考题版本码
    /// </summary>
    public string? ExamVersion { get; set; }

    /// <summary>
    /// 考试等级名称
    /// </summary>
    public string? LevelName { get; set; }

    /// <summary>
    /// 考试科目名称
    /// </summary>
    public string? ExamTitleName { get; set; }

    /// <summary>
    /// 考试类型名称
    /// </summary>
    public string? ExamTypeName { get; set; }

    /// <summary>
    /// 无效
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// 问题内容(仅显示)
    /// </summary>
    public string? SubTopicContent { get; set; }

    /// <summary>
    /// 考试名称
    /// </summary>
    public string? ExamName { get; set; }
}
