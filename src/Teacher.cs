namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 教師
/// </summary>
public partial class Teacher
{
    /// <summary>
    /// 教師識別碼
    /// PK
    /// </summary>
    public System.Guid TeacherId { get; set; }

    /// <summary>
    /// 監試類型識別碼
    /// </summary>
    public int InvigilateTypeId { get; set; }

    /// <summary>
    /// 試區識別碼
    /// </summary>
    public System.Guid ExamAreaId { get; set; }

    /// <summary>
    /// 教師名稱
    /// </summary>
    public string TeacherName { get; set; } = null!;

    /// <summary>
    /// 帳號
    /// </summary>
    public string Account { get; set; } = null!;

    /// <summary>
    /// 密碼
    /// </summary>
    public string AccountKey { get; set; } = null!;

    /// <summary>
    /// 是否刪除
    /// </summary>
    public bool IsDelete { get; set; }

    /// <summary>
    /// 新增的創建時間
    /// </summary>
    public System.DateTime CreateTime { get; set; }

    /// <summary>
    /// InvigilateType 的關聯資料
    /// </summary>
	public virtual InvigilateType InvigilateType { get; set; } = null!;
}
