namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 帳號權杖（ASP.NET Core Identity 資料表）
/// </summary>
public partial class AspNetUserTokens
{
    /// <summary>
    /// 帳號識別碼
    /// PK
    /// </summary>
    public string UserId { get; set; } = null!;

    /// <summary>
    /// 登入提供者
    /// PK
    /// </summary>
    public string LoginProvider { get; set; } = null!;

    /// <summary>
    /// 權杖名稱
    /// PK
    /// </summary>
    public string Name { get; set; } = null!;

    /// <summary>
    /// 權杖值
    /// </summary>
    public string? Value { get; set; }

    /// <summary>
    /// User 的關聯資料
    /// </summary>
    public virtual AspNetUsers User { get; set; } = null!;
}
