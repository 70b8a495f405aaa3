namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// 考試級別
/// </summary>
public partial class ExamLevel
{
    /// <summary>
    /// 級別識別碼
    /// 1 = A 
    /// 2 = B
    /// 3 = C
    /// 4 = Pre-A
    /// 5 = Pre-B
    /// -1 = 問卷測驗
    /// 
    /// </summary>
    public int ExamLevelId { get; set; }

    /// <summary>
    /// 級別英文名稱
    /// </summary>
    public string LevelEngName { get; set; } = null!;

    /// <summary>
    /// 級別名稱(中文)
    /// </summary>
    public string LevelName { get; set; } = null!;

    /// <summary>
    /// ExamQuestion 的關聯資料
    /// </summary>
	public virtual ICollection<ExamQuestion> ExamQuestion { get; set; } = new List<ExamQuestion>();

    /// <summary>
    /// 試卷作用等級的問卷設定
    /// </summary>
	public virtual ICollection<ExamSurvey> ExamSurvey { get; set; } = new List<ExamSurvey>();

    /// <summary>
    /// TemplateExamQuestion 的關聯資料
    /// </summary>
	public virtual ICollection<TemplateExamQuestion> TemplateExamQuestion { get; set; } = new List<TemplateExamQuestion>();
}
