namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 網頁驗證碼
/// </summary>
public partial class Captcha
{
    /// <summary>
    /// 驗證碼識別碼
    /// PK
    /// </summary>
    public System.Guid CaptchaId { get; set; }

    /// <summary>
    /// 動作類型
    /// 1 = 註冊
    /// 2 = 忘記密碼
    /// </summary>
    public int ActionTypeId { get; set; }

    /// <summary>
    /// 驗證碼
    /// </summary>
    public string CaptchaCode { get; set; } = null!;

    /// <summary>
    /// 過期時間
    /// </summary>
    public System.DateTime ExpiredDatetime { get; set; }
}
