namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 帳號
/// </summary>
public partial class Account
{
    /// <summary>
    /// 帳號識別碼
    /// PK
    /// </summary>
    public System.Guid AccountId { get; set; }

    /// <summary>
    /// 使用者識別碼
    /// </summary>
    public string UserId { get; set; } = null!;

    /// <summary>
    /// 帳號
    /// </summary>
    public string Account1 { get; set; } = null!;

    /// <summary>
    /// 姓名
    /// </summary>
    public string UserName { get; set; } = null!;

    /// <summary>
    /// 人員編號
    /// </summary>
    public string EmployeeName { get; set; } = null!;

    /// <summary>
    /// 錯誤登入次數
    /// </summary>
    public int ErrorLogin { get; set; }

    /// <summary>
    /// 鎖定時間
    /// </summary>
    public System.DateTime? LockTime { get; set; }

    /// <summary>
    /// 是否停用
    /// </summary>
    public bool IsDisable { get; set; }

    /// <summary>
    /// 是否第一次登入
    /// </summary>
    public bool IsFirstLogin { get; set; }

    /// <summary>
    /// 更新人
    /// </summary>
    public string UpdateUserId { get; set; } = null!;

    /// <summary>
    /// 更新時間
    /// </summary>
    public System.DateTime UpdateTime { get; set; }
}
