namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 題目設定
/// </summary>
public partial class SurveyTemplateQuestion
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
    /// 題目內容
    /// </summary>
    public string QuestionContent { get; set; } = null!;

    /// <summary>
    /// 題目在問卷中的顯示順序
    /// </summary>
    public int DisplayIndex { get; set; }

    /// <summary>
    /// 在選項分類時排序
    /// </summary>
    public int SortOrder { get; set; }

    /// <summary>
    /// 題目類型
    /// </summary>
    public int QuestionType { get; set; }

    /// <summary>
    /// 允許補充
    /// </summary>
    public bool AllowOther { get; set; }

    /// <summary>
    /// 是否為必填題目
    /// </summary>
    public bool IsRequired { get; set; }

    /// <summary>
    /// SurveyTemplateOption 的關聯資料
    /// </summary>
    public virtual ICollection<SurveyTemplateOption> SurveyTemplateOption { get; set; } = new List<SurveyTemplateOption>();

    /// <summary>
    /// 問卷範本識別碼
    /// </summary>
    public virtual SurveyTemplate Template { get; set; } = null!;
}
