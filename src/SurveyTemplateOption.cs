namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 題目選項設定
/// 自訂題目類型時使用
/// </summary>
public partial class SurveyTemplateOption
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// 問卷題目識別碼
    /// </summary>
    public int QuestionId { get; set; }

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
    /// </summary>
    public int SortOrder { get; set; }

    /// <summary>
    /// 是否允許用戶輸入其他內容
    /// </summary>
    public bool IsOther { get; set; }

    /// <summary>
    /// 此選項為互斥項
    /// </summary>
    public bool IsExclusive { get; set; }

    /// <summary>
    /// Question 的關聯資料
    /// </summary>
    public virtual SurveyTemplateQuestion Question { get; set; } = null!;
}
