namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 城市
/// </summary>
public partial class ExamCity
{
    /// <summary>
    /// 識別碼
    /// PK
    /// </summary>
    public int ExamCityId { get; set; }

    /// <summary>
    /// 縣市名稱
    /// </summary>
    public string ExamCityName { get; set; } = null!;

    /// <summary>
    /// 縣市的簡碼(A代表台北市)
    /// </summary>
    public string ExamCityShortCode { get; set; } = null!;

    /// <summary>
    /// ExamArea 的關聯資料
    /// </summary>
	public virtual ICollection<ExamArea> ExamArea { get; set; } = new List<ExamArea>();
}
