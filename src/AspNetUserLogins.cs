namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 外部登入（ASP.NET Core Identity 資料表）
/// </summary>
public partial class AspNetUserLogins
{
    /// <summary>
    /// 登入提供者
    /// PK
    /// </summary>
    public string LoginProvider { get; set; } = null!;

    /// <summary>
    /// 提供者的帳號識別碼
    /// PK
    /// </summary>
    public string ProviderKey { get; set; } = null!;

    /// <summary>
    /// 登入提供者顯示名稱
    /// </summary>
    public string? ProviderDisplayName { get; set; }

    /// <summary>
    /// 帳號識別碼
    /// </summary>
    public string UserId { get; set; } = null!;

    /// <summary>
    /// User 的關聯資料
    /// </summary>
    public virtual AspNetUsers User { get; set; } = null!;
}
