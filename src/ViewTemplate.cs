namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// Read-only row of a template view that flattens main topic, sub-topic, answer, content option and
/// description into one row. A main topic therefore repeats once for each of its options. Use
/// MainTopicIndex, then SubTopicIndex, then ContentOptionIndex to rebuild the order. The coded
/// integer fields follow the lists in their comments.
/// </summary>
public class ViewTemplate
{
    /// <summary>
    /// 模板子题目识别码
    /// </summary>
    public Guid TemplateExamSubTopicId { get; set; }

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
    /// 模板子题目回答识别码
    /// </summary>
    public Guid TemplateTopicAnswerId { get; set; }

    /// <summary>
    /// 解说始类型(1.语音 2.文字 3.文字与语音)
    /// </summary>
    public int DescriptionType { get; set; }

    /// <summary>
    /// 模板内容选项识别码
    /// </summary>
    public Guid TemplateContentOptionId { get; set; }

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
    /// 自动关联的模板识别码
    /// </summary>
    public Guid TemplateExamMainTopicId { get; set; }

    /// <summary>
    /// 主题目顺序
    /// </summary>
    public int MainTopicIndex { get; set; }

    /// <summary>
    /// 考试进行段落(1.卷头 2.题目 3.纠正 4.防作弊(仅PLEXA)))
    /// </summary>
    public int ExamSectionTypeId { get; set; }

    /// <summary>
    /// 考试题目类型识别码(1.单项选择 2.多项选择 3.文章阅读 4.听段选答 5.模拟测试题目)
    /// </summary>
    public int ExamQuestionTypeId { get; set; }

    /// <summary>
    /// 模板题目识别码
    /// </summary>
    public Guid TemplateExamQuestionId { get; set; }

    /// <summary>
    /// 考试等级识别码
    /// </summary>
    public int ExamLevelId { get; set; }

    /// <summary>
    /// 模板解说释识别码
    /// </summary>
    public Guid TemplateExamDescriptionId { get; set; }

    /// <summary>
    /// 考试子题目标题
    /// </summary>
    public string? SubTopicTitle { get; set; }

    /// <summary>
    /// 无效
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// 解说文字(测试)
    /// </summary>
    public string? DescriptionText { get; set; }

    /// <summary>
    /// 解说语音(挑选)
    /// </summary>
    public string? DescriptionVoice { get; set; }

    /// <summary>
    /// Column taken as it stands from the view, with no summary of its own; it may be null.
    /// </summary>
    public string? Expr1 { get; set; }

    /// <summary>
    /// 问题内容(仅显示)
    /// </summary>
    public string? SubTopicContent { get; set; }

    /// <summary>
    /// 考试主题目标题
    /// </summary>
    public string? MainTopicTitle { get; set; }

    /// <summary>
    /// 广播解说(文字测试)
    /// </summary>
    public string? PropagandaDescriptionText { get; set; }

    /// <summary>
    /// 广播解说(语音挑选)
    /// </summary>
    public string? PropagandaDescriptionVoice { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string? Note { get; set; }

    /// <summary>
    /// 考题版本值
    /// </summary>
    public string? ExamVersion { get; set; }

    /// <summary>
    /// 考前设备测试内容文字
    /// </summary>
    public string? ExamDeviceTestText { get; set; }

    /// <summary>
    /// 考试等级英文名称
    /// </summary>
    public string? LevelEngName { get; set; }

    /// <summary>
    /// 考试等级名称
    /// </summary>
    public string? LevelName { get; set; }

    /// <summary>
    /// 考前设备测试内容解说(测试))
    /// </summary>
    public string? ExamDescriptionText { get; set; }

    /// <summary>
    /// 考前设备测试内容解说(语音挑选)
    /// </summary>
    public string? ExamDescriptionVoice { get; set; }
}
