namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 互斥題目群組規則
/// </summary>
public partial class SurveyMutualExclusionRule
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// 問卷範本識別碼
    /// </summary>
    public int TemplateId { get; set; }

    /// <summary>
    /// 題目顯示順序
    /// </summary>
    public int QuestionDisplayIndex { get; set; }

    /// <summary>
    /// 規則簡要描述
    /// </summary>
    public string RuleDesc { get; set; } = null!;

    /// <summary>
    /// 互斥選項值
    /// </summary>
    public string ExclusiveOptionTag { get; set; } = null!;

    /// <summary>
    /// 問卷範本識別碼
    /// </summary>
    public virtual SurveyTemplate Template { get; set; } = null!;
}
