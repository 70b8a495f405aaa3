namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 考題檢視
/// </summary>
public partial class ViewExamQuestion
{
    /// <summary>
    /// 識別碼
    /// PK
    /// </summary>
    public System.Guid ExamQuestionId { get; set; }

    /// <summary>
    /// 等級識別碼
    /// </summary>
    public int ExamLevelId { get; set; }

    /// <summary>
    /// 題目型態識別碼
    /// </summary>
    public int ExamTypeId { get; set; }

    /// <summary>
    /// 考題標題識別碼
    /// </summary>
    public int ExamTitleId { get; set; }

    /// <summary>
    /// 級別英文名稱
    /// </summary>
    public string LevelEngName { get; set; } = null!;

    /// <summary>
    /// 級別名稱
    /// </summary>
    public string LevelName { get; set; } = null!;

    /// <summary>
    /// 試題類別
    /// </summary>
    public string ExamTypeName { get; set; } = null!;

    /// <summary>
    /// 考卷標題
    /// </summary>
    public string ExamTitleName { get; set; } = null!;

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
    /// 考試識別碼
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
    /// 是否顯示題本
    /// </summary>
    public bool IsDisplay { get; set; }

    /// <summary>
    /// 是否刪除
    /// </summary>
    public bool IsDelete { get; set; }
}
