namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 考試關聯問卷範本
/// </summary>
public partial class ExamSurvey
{
    /// <summary>
    /// 主鍵
    /// </summary>
    public int ExamSurveyId { get; set; }

    /// <summary>
    /// 考試識別碼（來自 Exam.Id）
    /// </summary>
    public System.Guid ExamId { get; set; }

    /// <summary>
    /// 等級識別碼
    /// </summary>
    public int ExamLevelId { get; set; }

    /// <summary>
    /// 問卷範本識別碼
    /// </summary>
    public int SurveyTemplateId { get; set; }

    /// <summary>
    /// 建立時間
    /// </summary>
    public System.DateTime CreatedAt { get; set; }

    /// <summary>
    /// 考試識別碼（來自 Exam.Id）
    /// </summary>
    public virtual Exam Exam { get; set; } = null!;

    /// <summary>
    /// 等級
    /// </summary>
    public virtual ExamLevel ExamLevel { get; set; } = null!;

    /// <summary>
    /// 問卷範本識別碼
    /// </summary>
    public virtual SurveyTemplate SurveyTemplate { get; set; } = null!;
}
