namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 問卷範本實體
/// </summary>
public partial class SurveyTemplate
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public int SurveyTemplateId { get; set; }

    /// <summary>
    /// 模板名稱
    /// </summary>
    public string TemplateName { get; set; } = null!;

    /// <summary>
    /// 問卷標題
    /// </summary>
    public string SurveyTitle { get; set; } = null!;

    /// <summary>
    /// 問卷簡要描述
    /// </summary>
    public string SurveyDesc { get; set; } = null!;

    /// <summary>
    /// 是否啟用（未啟用不可提供綁定）
    /// </summary>
    public bool IsActive { get; set; }

    /// <summary>
    /// 檢查已被綁定的不可刪除
    /// </summary>
    public bool IsDelete { get; set; }

    /// <summary>
    /// 建立時間
    /// </summary>
    public System.DateTime CreatedAt { get; set; }

    /// <summary>
    /// 最後更新時間
    /// </summary>
    public System.DateTime UpdatedAt { get; set; }

    /// <summary>
    /// ExamSurvey 的關聯資料
    /// </summary>
    public virtual ICollection<ExamSurvey> ExamSurvey { get; set; } = new List<ExamSurvey>();

    /// <summary>
    /// SurveyTemplateQuestion 的關聯資料
    /// </summary>
    public virtual ICollection<SurveyTemplateQuestion> SurveyTemplateQuestion { get; set; } = new List<SurveyTemplateQuestion>();
}
