namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 角色（ASP.NET Core Identity 角色資料表）
/// </summary>
public partial class AspNetRoles
{
    /// <summary>
    /// 角色識別碼
    /// PK
    /// </summary>
    public string Id { get; set; } = null!;

    /// <summary>
    /// 角色名稱
    /// </summary>
    public string? Name { get; set; }

    /// <summary>
    /// 正規化角色名稱
    /// </summary>
    public string? NormalizedName { get; set; }

    /// <summary>
    /// 隨機碼
    /// </summary>
    public string? ConcurrencyStamp { get; set; }

    /// <summary>
    /// AspNetRoleClaims 的關聯資料
    /// </summary>
    public virtual ICollection<AspNetRoleClaims> AspNetRoleClaims { get; set; } = new List<AspNetRoleClaims>();

    /// <summary>
    /// 角色的帳號（經由 AspNetUserRoles）
    /// </summary>
    public virtual ICollection<AspNetUsers> User { get; set; } = new List<AspNetUsers>();
}
