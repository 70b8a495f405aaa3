namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 考題
/// </summary>
public partial class ExamQuestion
{
    /// <summary>
    /// 識別碼
    /// PK
    /// </summary>
    public System.Guid ExamQuestionId { get; set; }

    /// <summary>
    /// 考試識別碼
    /// </summary>
    public System.Guid Id { get; set; }

    /// <summary>
    /// 題目型態識別碼
    /// </summary>
    public int ExamTypeId { get; set; }

    /// <summary>
    /// 等級識別碼
    /// </summary>
    public int ExamLevelId { get; set; }

    /// <summary>
    /// 考題版本
    /// </summary>
    public string ExamVersion { get; set; } = null!;

    /// <summary>
    /// 題本內容設計狀態
    /// 1 = 暫存
    /// 2 = 編輯中
    /// 3 = 完成
    /// </summary>
    public int ExamDesignStatus { get; set; }

    /// <summary>
    /// 設備測試內容文字檔
    /// </summary>
    public string? ExamDeviceTestText { get; set; }

    /// <summary>
    /// 設備測試內容聲音檔
    /// </summary>
    public string? ExamDeviceTestVoice { get; set; }

    /// <summary>
    /// 描述錄音時間
    /// </summary>
    public int DeviceRecordSeconds { get; set; }

    /// <summary>
    /// 新增的創建時間
    /// </summary>
    public System.DateTime CreateTime { get; set; }

    /// <summary>
    /// ExamDescription 的關聯資料
    /// </summary>
    public virtual ICollection<ExamDescription> ExamDescription { get; set; } = new List<ExamDescription>();

    /// <summary>
    /// ExamLevel 的關聯資料
    /// </summary>
    public virtual ExamLevel ExamLevel { get; set; } = null!;

    /// <summary>
    /// ExamMainTopic 的關聯資料
    /// </summary>
    public virtual ICollection<ExamMainTopic> ExamMainTopic { get; set; } = new List<ExamMainTopic>();

    /// <summary>
    /// ExamType 的關聯資料
    /// </summary>
    public virtual ExamType ExamType { get; set; } = null!;

    /// <summary>
    /// Exam 的關聯資料
    /// </summary>
    public virtual Exam IdNavigation { get; set; } = null!;
}
