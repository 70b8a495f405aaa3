namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 試題模板
/// </summary>
public partial class TemplateExamQuestion
{
    /// <summary>
    /// 試題模板識別碼
    /// </summary>
    public System.Guid TemplateExamQuestionId { get; set; }

    /// <summary>
    /// 等級識別碼
    /// </summary>
    public int ExamLevelId { get; set; }

    /// <summary>
    /// 試題版本號
    /// </summary>
    public string ExamVersion { get; set; } = null!;

    /// <summary>
    /// 錄音秒數
    /// </summary>
    public int DeviceRecordSeconds { get; set; }

    /// <summary>
    /// 設備測試用的錄音文字檔
    /// </summary>
    public string? ExamDeviceTestText { get; set; }

    /// <summary>
    /// 設備測試用的錄音聲音檔
    /// </summary>
    public string? ExamDeviceTestVoice { get; set; }

    /// <summary>
    /// 模塊資料建立的時間
    /// </summary>
    public System.DateTime CreateTime { get; set; }

    /// <summary>
    /// ExamLevel 的關聯資料
    /// </summary>
    public virtual ExamLevel ExamLevel { get; set; } = null!;

    /// <summary>
    /// TemplateExamDescription 的關聯資料
    /// </summary>
    public virtual ICollection<TemplateExamDescription> TemplateExamDescription { get; set; } = new List<TemplateExamDescription>();

    /// <summary>
    /// TemplateExamMainTopic 的關聯資料
    /// </summary>
    public virtual ICollection<TemplateExamMainTopic> TemplateExamMainTopic { get; set; } = new List<TemplateExamMainTopic>();
}
