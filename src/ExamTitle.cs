namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 考試標題
/// </summary>
public partial class ExamTitle
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public int ExamTitleId { get; set; }

    /// <summary>
    /// 標題名稱
    /// </summary>
    public string ExamTitleName { get; set; } = null!;

    /// <summary>
    /// ExamType 的關聯資料
    /// </summary>
	public virtual ICollection<ExamType> ExamType { get; set; } = new List<ExamType>();
}
