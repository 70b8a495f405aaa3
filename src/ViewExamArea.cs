namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 試區關聯表
/// </summary>
public partial class ViewExamArea
{
    /// <summary>
    /// 識別碼
    /// PK
    /// </summary>
    public System.Guid ExamAreaId { get; set; }

    /// <summary>
    /// 縣市識別碼
    /// </summary>
    public int ExamCityId { get; set; }

    /// <summary>
    /// 考試識別碼
    /// </summary>
    public System.Guid Id { get; set; }

    /// <summary>
    /// 考試系統用流水號
    /// </summary>
    public string ExamId { get; set; } = null!;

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
    /// 縣市名稱
    /// </summary>
    public string ExamCityName { get; set; } = null!;

    /// <summary>
    /// 縣市的簡碼(A代表台北市)
    /// </summary>
    public string ExamCityShortCode { get; set; } = null!;

    /// <summary>
    /// 考試場地編號
    /// </summary>
    public string ExamAreaNo { get; set; } = null!;

    /// <summary>
    /// 考試場地名稱
    /// </summary>
    public string ExamAreaName { get; set; } = null!;

    /// <summary>
    /// 考試名稱
    /// </summary>
    public string? ExamName { get; set; }
}
