namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 考題模板的小題其他選項設定
/// </summary>
public partial class TemplateContenOption
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public System.Guid TemplateContentOptionId { get; set; }

    /// <summary>
    /// 模板小題識別碼
    /// </summary>
    public System.Guid TemplateExamSubTopicId { get; set; }

    /// <summary>
    /// 描述
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// 題目選項型態：0=值、1=考題宣導、2=分項計分標題(指能力項目百分比記算方式中的方法標題，
    /// 2_1為分子、2_2為分母等依此類推)、3=分項計分項目(指能力項目百分比記算方式中的子項目百分比，3_1=1.5%、3_2=37.5%、依此類推)、4=總分標題(指能力項目百分比記算方式中的總分)、5=換行
    /// </summary>
    public int ContentOptionTypeId { get; set; }

    /// <summary>
    /// 選項國度或項目
    /// </summary>
    public int ContentOptionIndex { get; set; }

    /// <summary>
    /// 國度或項目標題
    /// </summary>
    public string? SubTopicContent { get; set; }

    /// <summary>
    /// 重測次數
    /// </summary>
    public int Repeat { get; set; }

    /// <summary>
    /// 問卷題目類型 對外ui
    /// </summary>
    public int QuestionContentTypeId { get; set; }

    /// <summary>
    /// QuestionContentType 的關聯資料
    /// </summary>
	public virtual QuestionContentType QuestionContentType { get; set; } = null!;

    /// <summary>
    /// TemplateExamSubTopic 的關聯資料
    /// </summary>
	public virtual TemplateExamSubTopic TemplateExamSubTopic { get; set; } = null!;
}
