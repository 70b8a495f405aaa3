namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 匯入試卷資訊
/// </summary>
public partial class ExamSystemImport
{
    /// <summary>
    /// 匯入資料的識別碼
    /// PK
    /// </summary>
    public System.Guid ExamSystemImportId { get; set; }

    /// <summary>
    /// 考試整份識別碼
    /// </summary>
    public System.Guid Id { get; set; }

    /// <summary>
    /// 匯入紀錄
    /// </summary>
    public bool ImportResult { get; set; }

    /// <summary>
    /// 錯誤訊息
    /// </summary>
    public string? ErrorMsg { get; set; }

    /// <summary>
    /// 更新人ID
    /// </summary>
    public string UpdateUserId { get; set; } = null!;

    /// <summary>
    /// 更新時間
    /// </summary>
    public System.DateTime UpdateTime { get; set; }
}
