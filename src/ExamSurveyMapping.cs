namespace GardeRia.BELVIFEN.ExamDB;



/// <summary>
/// 考試綁定問卷範本映射表
/// </summary>
public partial class ExamSurveyMapping
{
    /// <summary>
    /// 主鍵，自動編號
    /// </summary>
    public int ExamSurveyMappingId { get; set; }

    /// <summary>
    /// 考試主檔識別，引用 Exam.Id
    /// </summary>
    public System.Guid ExamId { get; set; }

    /// <summary>
    /// 等級 ID，冗余欄位，方便查詢
    /// </summary>
    public int ExamLevelId { get; set; }

    /// <summary>
    /// 綁定的問卷範本識別碼，引用 SurveyTemplate.SurveyTemplateId
    /// </summary>
    public int SurveyTemplateId { get; set; }

    /// <summary>
    /// 記錄映射建立時間
    /// </summary>
    public System.DateTime CreatedAt { get; set; }

    /// <summary>
    /// 考試主檔識別，引用 Exam.Id
    /// </summary>
    public virtual Exam Exam { get; set; } = null!;

    /// <summary>
    /// 等級 ID，冗余欄位，方便查詢
    /// </summary>
    public virtual ExamLevel ExamLevel { get; set; } = null!;

    /// <summary>
    /// 綁定的問卷範本識別碼，引用 SurveyTemplate.SurveyTemplateId
    /// </summary>
    public virtual SurveyTemplate SurveyTemplate { get; set; } = null!;
}
