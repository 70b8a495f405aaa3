namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 帳號（ASP.NET Core Identity 使用者資料表）
/// </summary>
public partial class AspNetUsers
{
    /// <summary>
    /// 帳號識別碼
    /// PK
    /// </summary>
    public string Id { get; set; } = null!;

    /// <summary>
    /// 帳號名稱
    /// </summary>
    public string EmployeeName { get; set; } = null!;

    /// <summary>
    /// 帳號
    /// </summary>
    public string? UserName { get; set; }

    /// <summary>
    /// 正規化帳號
    /// </summary>
    public string? NormalizedUserName { get; set; }

    /// <summary>
    /// 電子郵件
    /// </summary>
    public string? Email { get; set; }

    /// <summary>
    /// 正規化電子郵件
    /// </summary>
    public string? NormalizedEmail { get; set; }

    /// <summary>
    /// 電子郵件是否已驗證
    /// </summary>
    public bool EmailConfirmed { get; set; }

    /// <summary>
    /// 密碼雜湊
    /// </summary>
    public string? PasswordHash { get; set; }

    /// <summary>
    /// 安全戳記
    /// </summary>
    public string? SecurityStamp { get; set; }

    /// <summary>
    /// 隨機碼
    /// </summary>
    public string? ConcurrencyStamp { get; set; }

    /// <summary>
    /// 電話號碼
    /// </summary>
    public string? PhoneNumber { get; set; }

    /// <summary>
    /// 電話號碼是否已驗證
    /// </summary>
    public bool PhoneNumberConfirmed { get; set; }

    /// <summary>
    /// 是否雙向驗證
    /// </summary>
    public bool TwoFactorEnabled { get; set; }

    /// <summary>
    /// 鎖定結束時間
    /// </summary>
    public System.DateTimeOffset? LockoutEnd { get; set; }

    /// <summary>
    /// 是否可鎖定
    /// </summary>
    public bool LockoutEnabled { get; set; }

    /// <summary>
    /// 登入失敗次數
    /// </summary>
    public int AccessFailedCount { get; set; }

    /// <summary>
    /// AspNetUserClaims 的關聯資料
    /// </summary>
    public virtual ICollection<AspNetUserClaims> AspNetUserClaims { get; set; } = new List<AspNetUserClaims>();

    /// <summary>
    /// AspNetUserLogins 的關聯資料
    /// </summary>
    public virtual ICollection<AspNetUserLogins> AspNetUserLogins { get; set; } = new List<AspNetUserLogins>();

    /// <summary>
    /// AspNetUserTokens 的關聯資料
    /// </summary>
    public virtual ICollection<AspNetUserTokens> AspNetUserTokens { get; set; } = new List<AspNetUserTokens>();

    /// <summary>
    /// 帳號的角色（經由 AspNetUserRoles）
    /// </summary>
    public virtual ICollection<AspNetRoles> Role { get; set; } = new List<AspNetRoles>();
}
