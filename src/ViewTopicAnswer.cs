namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// Read-only row that joins a sub-topic answer with its main topic, question, exam and names. Order
/// the rows with MainTopicIndex and then SubTopicIndex.
/// </summary>
public class ViewTopicAnswer
{
    /// <summary>
    /// 考题子题目回答识别码
    /// </summary>
    public Guid TopicAnswerId { get; set; }

    /// <summary>
    /// 考题主题目识别码
    /// </summary>
    public Guid ExamMainTopicId { get; set; }

    /// <summary>
    /// 考试题目识别码
    /// </summary>
    public Guid ExamQuestionId { get; set; }

    /// <summary>
    /// 主题目顺序
    /// </summary>
    public int MainTopicIndex { get; set; }

    /// <summary>
    /// 考题子题目识别码
    /// </summary>
    public Guid ExamSubTopicId { get; set; }

    /// <summary>
    /// 子题目顺序
    /// </summary>
    public int SubTopicIndex { get; set; }

    /// <summary>
    /// 解说始类型(1.语音 2.文字 3.文字与语音)
    /// </summary>
    public int DescriptionType { get; set; }

    /// <summary>
    /// 是否已编辑名称(程序处理)
    /// </summary>
    public bool IsEdit { get; set; }

    /// <summary>
    /// 考试科目识别码
    /// </summary>
    public int ExamTitleId { get; set; }

    /// <summary>
    /// 考试类型识别码
    /// </summary>
    public int ExamTypeId { get; set; }

    /// <summary>
    /// 无效
    /// </summary>
    public Guid Expr1 { get; set; }

    /// <summary>
    /// 考试等级识别码
    /// </summary>
    public int ExamLevelId { get; set; }

    /// <summary>
    /// 考试识别代码
    /// </summary>
    public string ExamId { get; set; } = null!;

    /// <summary>
    /// 识别码
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 考试子题目名称
    /// </summary>
    public string SubTopicTitle { get; set; } = null!;

    /// <summary>
    /// 解说文字(测试)
    /// </summary>

    public string? DescriptionText { get; set; }

    /// <summary>
    /// 解说语音(挑选)
    /// </summary>
    public string? DescriptionVoice { get; set; }

    /// <summary>
    /// Subject name joined from ExamTitleId; it may be null.
    /// </summary>
    public string? ExamTitleName { get; set; }

    /// <summary>
    /// Type name joined from ExamTypeId; it may be null.
    /// </summary>
    public string? ExamTypeName { get; set; }

    /// <summary>
    /// Question version string; it may be null.
    /// </summary>
    public string? ExamVersion { get; set; }

    /// <summary>
    /// 考试名称

    /// </summary>
    public string? ExamName { get; set; }

}
