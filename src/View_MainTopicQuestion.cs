namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// Read-only row that joins a main topic with its sub-topics, one row per sub-topic. Order the rows
/// with MainTopicIndex and then SubTopicIndex. Several strings here are non-nullable, so the view
/// must not return null for them.
/// </summary>
public class View_MainTopicQuestion
{
    /// <summary>
    /// 考题主题目识别码
    /// </summary>
    public Guid ExamMainTopicId { get; set; }

    /// <summary>
    /// 考题子题目识别码
    /// </summary>
    public Guid ExamSubTopicId { get; set; }

    /// <summary>
    /// 主题目顺序
    /// </summary>
    public int MainTopicIndex { get; set; }

    /// <summary>
    /// 子题目顺序
    /// </summary>
    public int SubTopicIndex { get; set; }

    /// <summary>
    /// 预备时间(秒)
    /// </summary>
    public int ReadyTime { get; set; }

    /// <summary>
    /// 考试题目识别码
    /// </summary>
    public Guid ExamQuestionId { get; set; }

    /// <summary>
    /// 考试等级识别码
    /// </summary>
    public int ExamLevelId { get; set; }

    /// <summary>
    /// 考试进行段落(1.卷头 2.题目 3.纠正 4.防作弊(仅PLEXA))
    /// </summary>
    public int ExamSectionTypeId { get; set; }

    /// <summary>
    /// 考试题目类型识别码(1.单项选择 2.多项选择 3.文章阅读 4.听段选答 5.模拟测试题目)
    /// </summary>
    public int ExamQuestionTypeId { get; set; }

    /// <summary>
    /// 回答时间(秒)
    /// </summary>
    public int AnswerTime { get; set; }

    /// <summary>
    /// 子题目标题
    /// </summary>
    public string SubTopicTitle { get; set; } = null!;

    /// <summary>
    /// 考题版本码
    /// </summary>
    public string ExamVersion { get; set; } = null!;

    /// <summary>
    /// 考试主题目标题
    /// </summary>
    public string? MainTopicTitle { get; set; }

    /// <summary>
    /// 广播解说(语音挑选)
    /// </summary>
    public string PropagandaDescriptionDescriptionVoice { get; set; } = null!;

    /// <summary>
    /// 备注
    /// </summary>
    public string Note { get; set; } = null!;

    /// <summary>
    /// 考试进行阶段
    /// </summary>
    public string SectionTypeName { get; set; } = null!;

    /// <summary>
    /// 考试题目类型
    /// </summary>
    public string QuestionTypeName { get; set; } = null!;

    /// <summary>
    /// 广播解说文字(测试)
    /// </summary>
    public string? PropagandaDescriptionDescriptionText { get; set; }

    /// <summary>
    /// 主题目解说文字(测试)
    /// </summary>
    public string? Description { get; set; }
}
