namespace GardeRia.BELVIFEN.ExamDB;

public partial class Token
{
    /// <summary>
    /// Refreshtoken識別碼
    /// PK
    /// </summary>
    public System.Guid TokenId { get; set; }

    /// <summary>
    /// 使用者Id
    /// </summary>
    public string UserId { get; set; } = null!;

    /// <summary>
    /// App類型
    /// </summary>
    public int AppTypeId { get; set; }

    /// <summary>
    /// jwt token
    /// </summary>
    public string JWTToken { get; set; } = null!;

    /// <summary>
    /// RefreshToken
    /// </summary>
    public string RefreshToken { get; set; } = null!;

    /// <summary>
    /// RefreshTokenExpiry
    /// </summary>
    public System.DateTime RefreshTokenExpiry { get; set; }

    /// <summary>
    /// 更新時間
    /// </summary>
    public System.DateTime UpdateTime { get; set; }
}
