namespace GardeRia.BELVIFEN.ExamDB;



/// <summary>
/// SFTP 上傳紀錄
/// </summary>
public partial class SFTPUploadLog
{
    /// <summary>
    /// SFTP上傳記錄識別碼
    /// PK
    /// </summary>
    public System.Guid SFTPUploadLogId { get; set; }

    /// <summary>
    /// 上傳時間
    /// </summary>
    public System.DateTime UploadTime { get; set; }

    /// <summary>
    /// 試區代碼
    /// </summary>
    public string ExamAreaCode { get; set; } = null!;

    /// <summary>
    /// 准考證號
    /// </summary>
    public string ExamLicenseNo { get; set; } = null!;


    /// <summary>
    /// 上傳主資料夾
    /// </summary>
    public string BaseFolder { get; set; } = null!;

    /// <summary>
    /// 上傳檔案路徑
    /// </summary>
    public string FilePath { get; set; } = null!;
}
