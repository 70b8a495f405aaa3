namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 考題小題國度項目設定檢視
/// </summary>
public partial class ViewContentOption
{
    /// <summary>
    /// 識別碼
    /// </summary>
    public System.Guid ContentOptionId { get; set; }

    /// <summary>
    /// 小題目識別碼
    /// </summary>
    public System.Guid ExamSubTopicId { get; set; }

    /// <summary>
    /// 大題目識別碼
    /// </summary>
    public System.Guid ExamMainTopicId { get; set; }

    /// <summary>
    /// 題庫識別碼
    /// </summary>
    public System.Guid ExamQuestionId { get; set; }

    /// <summary>
    /// 等級識別碼
    /// </summary>
    public int ExamLevelId { get; set; }

    /// <summary>
    /// 類別識別碼
    /// </summary>
    public int ExamTypeId { get; set; }

    /// <summary>
    /// 標題識別碼
    /// </summary>
    public int ExamTitleId { get; set; }

    /// <summary>
    /// 大題編號順序
    /// </summary>
    public int MainTopicIndex { get; set; }

    /// <summary>
    /// 小題編號順序
    /// </summary>
    public int SubTopicIndex { get; set; }

    /// <summary>
    /// 題目選項型態：
    /// 0=值、
    /// 1=考題宣導、
    /// <para>2=分項計分標題(指能力項目百分比記算方式中的方法標題，2_1為分子、2_2為分母等依此類推)、</para>
    /// <para>3=分項計分項目(指能力項目百分比記算方式中的子項目百分比，3_1=1.5%、3_2=37.5%、依此類推)、</para>
    /// 4=總分標題(指能力項目百分比記算方式中的總分)、
    /// 5=換行
    /// </summary>
    public int ContentOptionTypeId { get; set; }

    /// <summary>
    /// 選項國度或項目
    /// </summary>
    public int ContentOptionIndex { get; set; }

    /// <summary>
    /// 描述
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// 國度或項目標題
    /// </summary>
    public string? SubTopicContent { get; set; }

    /// <summary>
    /// 重測次數
    /// </summary>
    public int Repeat { get; set; }

    /// <summary>
    /// 考題版本
    /// </summary>
    public string ExamVersion { get; set; } = null!;

    /// <summary>
    /// 級別名稱
    /// </summary>
    public string LevelName { get; set; } = null!;

    /// <summary>
    /// 考卷標題
    /// </summary>
    public string ExamTitleName { get; set; } = null!;

    /// <summary>
    /// 試題類別
    /// </summary>
    public string ExamTypeName { get; set; } = null!;

    /// <summary>
    /// 問卷題目類型 對外ui
    /// </summary>
    public int QuestionContentTypeId { get; set; }

    /// <summary>
    /// 異動過資料了
    /// </summary>
    public bool IsEdit { get; set; }

    /// <summary>
    /// 國度是勾選狀態
    /// </summary>
    public bool IsAnswer { get; set; }

    /// <summary>
    /// 考試識別碼
    /// </summary>
    public System.Guid Id { get; set; }

    /// <summary>
    /// 考試系統用流水號
    /// </summary>
    public string ExamId { get; set; } = null!;

    /// <summary>
    /// 考試名稱
    /// </summary>
    public string? ExamName { get; set; }
}
