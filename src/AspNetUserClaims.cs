namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 帳號宣告（ASP.NET Core Identity 資料表）
/// </summary>
public partial class AspNetUserClaims
{
    /// <summary>
    /// 識別碼
    /// PK
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// 帳號識別碼
    /// </summary>
    public string UserId { get; set; } = null!;

    /// <summary>
    /// 宣告類型
    /// </summary>
    public string? ClaimType { get; set; }

    /// <summary>
    /// 宣告值
    /// </summary>
    public string? ClaimValue { get; set; }

    /// <summary>
    /// User 的關聯資料
    /// </summary>
    public virtual AspNetUsers User { get; set; } = null!;
}
