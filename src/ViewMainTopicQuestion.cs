namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 試題大題資訊
/// </summary>
public partial class ViewMainTopicQuestion
{
    /// <summary>
    /// 識別碼
    /// PK
    /// </summary>
    public System.Guid ExamMainTopicId { get; set; }

    /// <summary>
    /// 小題識別碼
    /// </summary>
    public System.Guid ExamSubTopicId { get; set; }

    /// <summary>
    /// 大題編號順序
    /// </summary>
    public int MainTopicIndex { get; set; }

    /// <summary>
    /// 小題編號順序
    /// </summary>
    public int SubTopicIndex { get; set; }

    /// <summary>
    /// 準備時間
    /// </summary>
    public int ReadyTime { get; set; }

    /// <summary>
    /// 題庫識別碼
    /// </summary>
    public System.Guid ExamQuestionId { get; set; }

    /// <summary>
    /// 級別識別碼
    /// </summary>
    public int ExamLevelId { get; set; }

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
    /// 回答時間
    /// </summary>
    public int AnswerTime { get; set; }

    /// <summary>
    /// 小題標題
    /// </summary>
    public string SubTopicTitle { get; set; } = null!;

    /// <summary>
    /// 考題版本
    /// </summary>
    public string ExamVersion { get; set; } = null!;

    /// <summary>
    /// 大題名稱
    /// </summary>
    public string MainTopicTitle { get; set; } = null!;

    /// <summary>
    /// 說明宣導:聲音檔
    /// </summary>
    public string PropagandaDescriptionDescriptionVoice { get; set; } = null!;

    /// <summary>
    /// 備註
    /// </summary>
    public string Note { get; set; } = null!;

    /// <summary>
    /// 部分題型名稱
    /// </summary>
    public string SectionTypeName { get; set; } = null!;

    /// <summary>
    /// 題型名稱
    /// </summary>
    public string QuestionTypeName { get; set; } = null!;

    /// <summary>
    /// 說明宣導:文字檔
    /// </summary>
    public string PropagandaDescriptionDescriptionText { get; set; } = null!;

    /// <summary>
    /// 描述
    /// </summary>
    public string Description { get; set; } = null!;
}
