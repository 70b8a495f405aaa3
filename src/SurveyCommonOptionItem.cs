namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 題目選項常用項目
/// </summary>
public partial class SurveyCommonOptionItem
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// 群組識別碼
    /// </summary>
    public int GroupId { get; set; }

    /// <summary>
    /// 選項值
    /// </summary>
    public string OptionTag { get; set; } = null!;

    /// <summary>
    /// 選項內容
    /// </summary>
    public string OptionContent { get; set; } = null!;

    /// <summary>
    /// 排序順序
    /// (顯示題目順序)
    /// </summary>
    public int SortOrder { get; set; }

    /// <summary>
    /// 是否允許用戶輸入其他內容
    /// </summary>
    public bool IsOther { get; set; }

    /// <summary>
    /// Group 的關聯資料
    /// </summary>
	public virtual SurveyCommonOptionGroup Group { get; set; } = null!;
}
