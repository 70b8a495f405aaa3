namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 考試
/// </summary>
public partial class Exam
{
    /// <summary>
    /// 考試整份識別碼
    /// PK
    /// </summary>
    public System.Guid Id { get; set; }

    /// <summary>
    /// 考試系統用流水號
    /// </summary>
    public string ExamId { get; set; } = null!;

    /// <summary>
    /// 考試名稱
    /// </summary>
    public string? ExamName { get; set; }

    /// <summary>
    /// 考試日期
    /// </summary>
    public DateOnly ExamDate { get; set; }

    /// <summary>
    /// 題庫建置狀態
    /// 1 = 建立, 
    /// 2 = 下載, 
    /// 3 = 暫時開啟, 
    /// 4 = 關閉
    /// </summary>
    public int ExamState { get; set; }

    /// <summary>
    /// 是否刪除
    /// </summary>
    public bool IsDelete { get; set; }

    /// <summary>
    /// 是否顯示題本
    /// </summary>
    public bool IsDisplay { get; set; }

    /// <summary>
    /// 是否即時測驗
    /// </summary>
    public bool IsInstantAssessment { get; set; }

    /// <summary>
    /// 題本下載開始日期
    /// </summary>
    public DateOnly? DownLoadStartDate { get; set; }

    /// <summary>
    /// 題本下載結束日期
    /// </summary>
    public DateOnly? DownLoadEndDate { get; set; }

    /// <summary>
    /// 題本下載開始時間
    /// </summary>
    public TimeOnly? DownLoadStartTime { get; set; }

    /// <summary>
    /// 題本下載結束時間
    /// </summary>
    public TimeOnly? DownLoadEndTime { get; set; }

    /// <summary>
    /// 更新人
    /// </summary>
    public string UpdateUserId { get; set; } = null!;

    /// <summary>
    /// 更新時間
    /// </summary>
    public System.DateTime UpdateTime { get; set; }

    /// <summary>
    /// ExamArea 的關聯資料
    /// </summary>
	public virtual ICollection<ExamArea> ExamArea { get; set; } = new List<ExamArea>();

    /// <summary>
    /// ExamQuestion 的關聯資料
    /// </summary>
	public virtual ICollection<ExamQuestion> ExamQuestion { get; set; } = new List<ExamQuestion>();

    /// <summary>
    /// 與試卷關聯的問卷範本
    /// </summary>
	public virtual ICollection<ExamSurvey> ExamSurvey { get; set; } = new List<ExamSurvey>();
}
