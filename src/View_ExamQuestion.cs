namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// Read-only row of an exam question joined with its exam, level, type and title. IsDelete and
/// IsDisplay are flags on the row, so a query must filter on them to hide deleted or hidden rows.
/// DeviceRecordSeconds is a count of whole seconds.
/// </summary>
public class View_ExamQuestion
{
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
    /// 考题设计状态ID
    /// </summary>
    public int ExamDesignStatus { get; set; }


    /// <summary>
    /// 录音时间(秒)
    /// </summary>

    public int DeviceRecordSeconds { get; set; }

    /// <summary>
    /// 创建日期

    /// </summary>

    public DateTime CreateTime { get; set; }

    /// <summary>
    /// 识别码
    /// </summary>

    public Guid Id { get; set; }

    /// <summary>
    /// 考试识别代码
    /// </summary>

    public string ExamId { get; set; } = null!;

    /// <summary>
    /// 考试日期
    /// </summary>

    public DateOnly ExamDate { get; set; }

    /// <summary>
    /// 考试状态(1.尚未开考 2.开考中 3.已结束)
    /// </summary>

    public int ExamState { get; set; }

    /// <summary>
    /// 是否显示
    /// </summary>

    public bool IsDisplay { get; set; }

    /// <summary>
    /// 是否删除
    /// </summary>

    public bool IsDelete { get; set; }

    /// <summary>
    /// 考试等级英文名称
    /// </summary>

    public string? LevelEngName { get; set; }

    /// <summary>
    /// 考试等级名称
    /// </summary>

    public string? LevelName { get; set; }

    /// <summary>
    /// 考试类型名称
    /// </summary>

    public string? ExamTypeName { get; set; }

    /// <summary>
    /// 考试科目名称
    /// </summary>

    public string? ExamTitleName { get; set; }

    /// <summary>
    /// 考题版本码
    /// </summary>

    public string? ExamVersion { get; set; }

    /// <summary>
    /// 考前设备测试内容文字
    /// </summary>

    public string? ExamDeviceTestText { get; set; }

    /// <summary>
    /// 考前设备测试内容解说(语音挑选))
    /// </summary>

    public string? ExamDeviceTestVoice { get; set; }

    /// <summary>
    /// 考试名称
    /// </summary>
    public string? ExamName { get; set; }
}
