namespace GardeRia.BELVIFEN.ExamDB;



/// <summary>
/// 監試類型
/// </summary>
public partial class InvigilateType
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public int InvigilateTypeId { get; set; }

    /// <summary>
    /// 類型名稱
    /// </summary>
    public string InvigilateTypeName { get; set; } = null!;

    /// <summary>
    /// Teacher 的關聯資料
    /// </summary>
	public virtual ICollection<Teacher> Teacher { get; set; } = new List<Teacher>();
}
