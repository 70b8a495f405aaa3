namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 試題類別資料
/// </summary>
public partial class ExamType
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public int ExamTypeId { get; set; }

    /// <summary>
    /// 標題識別碼
    /// </summary>
    public int ExamTitleId { get; set; }

    /// <summary>
    /// 試題類型名稱
    /// </summary>
    public string ExamTypeName { get; set; } = null!;

    /// <summary>
    /// ExamQuestion 的關聯資料
    /// </summary>
	public virtual ICollection<ExamQuestion> ExamQuestion { get; set; } = new List<ExamQuestion>();

    /// <summary>
    /// ExamTitle 的關聯資料
    /// </summary>
	public virtual ExamTitle ExamTitle { get; set; } = null!;
}
