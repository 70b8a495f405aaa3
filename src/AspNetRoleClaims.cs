namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 角色宣告（ASP.NET Core Identity 資料表）
/// </summary>
public partial class AspNetRoleClaims
{
    /// <summary>
    /// 識別碼
    /// PK
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// 角色識別碼
    /// </summary>
    public string RoleId { get; set; } = null!;

    /// <summary>
    /// 宣告類型
    /// </summary>
    public string? ClaimType { get; set; }

    /// <summary>
    /// 宣告值
    /// </summary>
    public string? ClaimValue { get; set; }

    /// <summary>
    /// Role 的關聯資料
    /// </summary>
    public virtual AspNetRoles Role { get; set; } = null!;
}
