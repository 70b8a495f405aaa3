namespace GardeRia.BELVIFEN.ExamDB;



/// <summary>
/// 考題大題
/// </summary>
public partial class ExamMainTopic
{
    /// <summary>
    /// 識別碼
    /// PK
    /// </summary>
    public System.Guid ExamMainTopicId { get; set; }

    /// <summary>
    /// 題庫識別碼
    /// </summary>
    public System.Guid ExamQuestionId { get; set; }

    /// <summary>
    /// 大題編號順序
    /// </summary>
    public int MainTopicIndex { get; set; }

    /// <summary>
    /// 部分題型
    /// 1 = 朗讀
    /// 2 = 言談
    /// 3 = 口語
    /// 4 = 口試
    /// 5 = 問卷
    /// </summary>
    public int ExamSectionTypeId { get; set; }

    /// <summary>
    /// 大題題型
    /// 1 = 看圖描述
    /// 2 = 觀看影片
    /// 3 = 聽力敘述
    /// 4 = 口語敘述
    /// 5 = 朗讀短文
    /// 6 = 故事敘述
    /// 7 = 說明宣導
    /// 8 = 翻譯
    /// 9 = 情境提問
    /// 10 = 情境應答
    /// 11 = 意見表達
    /// 12 = 簡述供參考
    /// -1 = 問卷測驗
    /// </summary>
    public int ExamQuestionTypeId { get; set; }

    /// <summary>
    /// 大題名稱
    /// </summary>
    public string MainTopicTitle { get; set; } = null!;

    /// <summary>
    /// 說明宣導:文字檔
    /// </summary>
    public string PropagandaDescriptionDescriptionText { get; set; } = null!;

    /// <summary>
    /// 說明宣導:聲音檔
    /// </summary>
    public string PropagandaDescriptionDescriptionVoice { get; set; } = null!;

    /// <summary>
    /// 備註
    /// </summary>
    public string Note { get; set; } = null!;

    /// <summary>
    /// ExamQuestion 的關聯資料
    /// </summary>
	public virtual ExamQuestion ExamQuestion { get; set; } = null!;

    /// <summary>
    /// ExamQuestionType 的關聯資料
    /// </summary>
	public virtual ExamQuestionType ExamQuestionType { get; set; } = null!;

    /// <summary>
    /// ExamSectionType 的關聯資料
    /// </summary>
	public virtual ExamSectionType ExamSectionType { get; set; } = null!;

    /// <summary>
    /// ExamSubTopic 的關聯資料
    /// </summary>
	public virtual ICollection<ExamSubTopic> ExamSubTopic { get; set; } = new List<ExamSubTopic>();
}
