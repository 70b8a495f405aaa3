namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 試題類別資料關聯表
/// </summary>
public partial class ViewExamType
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public int ExamTypeId { get; set; }

    /// <summary>
    /// 標題識別碼
    /// </summary>
    public int ExamTitleId { get; set; }

    /// <summary>
    /// 標題名稱
    /// </summary>
    public string ExamTitleName { get; set; } = null!;

    /// <summary>
    /// 試題類型名稱
    /// </summary>
    public string ExamTypeName { get; set; } = null!;
}
