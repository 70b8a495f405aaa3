namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 題目選項常用群組
/// </summary>
public partial class SurveyCommonOptionGroup
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// 群組名稱
    /// </summary>
    public string GroupName { get; set; } = null!;

    /// <summary>
    /// 群組簡要描述
    /// </summary>
    public string? GroupDesc { get; set; }

    /// <summary>
    /// SurveyCommonOptionItem 的關聯資料
    /// </summary>
	public virtual ICollection<SurveyCommonOptionItem> SurveyCommonOptionItem { get; set; } = new List<SurveyCommonOptionItem>();

    /// <summary>
    /// SurveyTemplateQuestion 的關聯資料
    /// </summary>
	public virtual ICollection<SurveyTemplateQuestion> SurveyTemplateQuestion { get; set; } = new List<SurveyTemplateQuestion>();
}
