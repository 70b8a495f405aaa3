namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 學生
/// </summary>
public partial class Student
{
    /// <summary>
    /// 學生識別碼
    /// PK
    /// </summary>
    public System.Guid StudentId { get; set; }


    /// <summary>
    /// 場次識別碼
    /// </summary>
    public System.Guid SessionId { get; set; }

    /// <summary>
    /// 考試類型識別碼
    /// </summary>
    public int ExamTypeId { get; set; }

    /// <summary>
    /// 等級識別碼
    /// </summary>
    public int ExamLevelId { get; set; }

    /// <summary>
    /// 組別（+ : 正取；– : 備取）
    /// </summary>
    public string Category { get; set; } = null!;

    /// <summary>
    /// 准考證號
    /// </summary>
    public string ExamLicenseNo { get; set; } = null!;

    /// <summary>
    /// 姓名
    /// </summary>
    public string StudentName { get; set; } = null!;

    /// <summary>
    /// 身分證號碼
    /// </summary>
    public string? StudentIdentity { get; set; }

    /// <summary>
    /// 性別 (0:男 , 1:女)
    /// </summary>
    public int Sex { get; set; }

    /// <summary>
    /// 殘障光碟
    /// </summary>
    public bool IsDisability { get; set; }

    /// <summary>
    /// 重測
    /// </summary>
    public bool IsRepeat { get; set; }

    /// <summary>
    /// 電腦座號
    /// </summary>
    public int ComputerId { get; set; }

    /// <summary>
    /// 測驗狀態
    /// </summary>
    public int JoinStatus { get; set; }

    /// <summary>
    /// 是否即時測驗
    /// </summary>
    public bool IsInstantAssessment { get; set; }

    /// <summary>
    /// ExamQuestion DesignStatus 設定
    /// </summary>
    public string? ExamQuestion { get; set; }


    /// <summary>
    /// Session
    /// </summary>
    public virtual Session Session { get; set; } = null!;
}
