namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 試區
/// </summary>
public partial class ExamArea
{
    /// <summary>
    /// 識別碼
    /// PK
    /// </summary>
    public System.Guid ExamAreaId { get; set; }

    /// <summary>
    /// Exam 的關聯資料
    /// </summary>
	public virtual Exam IdNavigation { get; set; } = null!;

    /// <summary>
    /// 考試識別碼
    /// </summary>
    public System.Guid Id { get; set; }

    /// <summary>
    /// 縣市識別碼
    /// </summary>
    public int ExamCityId { get; set; }

    /// <summary>
    /// 考試場地編號
    /// </summary>
    public string ExamAreaNo { get; set; } = null!;

    /// <summary>
    /// 考試場地名稱
    /// </summary>
    public string ExamAreaName { get; set; } = null!;

    /// <summary>
    /// ExamCity 的關聯資料
    /// </summary>
	public virtual ExamCity ExamCity { get; set; } = null!;

    /// <summary>
    /// Session 的關聯資料
    /// </summary>
	public virtual ICollection<Session> Session { get; set; } = new List<Session>();
}
