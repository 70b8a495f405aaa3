namespace GardeRia.BELVIFEN.ExamDB;


/// <summary>
/// 場次
/// </summary>
public partial class Session
{
    /// <summary>
    /// 場次識別碼
    /// PK
    /// </summary>
    public System.Guid SessionId { get; set; }

    /// <summary>
    /// 試區識別碼
    /// </summary>
    public System.Guid ExamAreaId { get; set; }

    /// <summary>
    /// 試區編號
    /// </summary>
    public string ExamRoomNo { get; set; } = null!;

    /// <summary>
    /// 試區名稱
    /// </summary>
    public string ExamRoomName { get; set; } = null!;

    /// <summary>
    /// 場次編號
    /// </summary>
    public string SessionNo { get; set; } = null!;

    /// <summary>
    /// 場次名稱
    /// </summary>
    public string SessionName { get; set; } = null!;

    /// <summary>
    /// 測驗等級
    /// </summary>
    public string ExamLevelRemark { get; set; } = null!;

    /// <summary>
    /// 應試者識別時間
    /// </summary>
    public TimeOnly MonitorTime { get; set; }

    /// <summary>
    /// 應試者入場時間
    /// </summary>
    public TimeOnly AdmittanceTime { get; set; }

    /// <summary>
    /// 測驗開始時間
    /// </summary>
    public TimeOnly StartTime { get; set; }

    /// <summary>
    /// 應試者登出時間
    /// </summary>
    public TimeOnly EndTime { get; set; }

    /// <summary>
    /// 與下一場次間的交換時間。最後一場次的為此測驗的結束時間。
    /// </summary>
    public TimeOnly ExchangeTime { get; set; }

    /// <summary>
    /// 連線狀態
    /// 0=斷線 , 1=連線
    /// </summary>
    public int ConnectionStatus { get; set; }


    /// <summary>
    /// 已報名人數
    /// </summary>
    public int RegisteredStudents { get; set; }

    /// <summary>
    /// 應實到人數
    /// </summary>
    public int ShouldStudents { get; set; }

    /// <summary>
    /// 未到人數
    /// </summary>
    public int MissedStudents { get; set; }


    /// <summary>
    /// 重測人數
    /// </summary>
    public int ReTestStudents { get; set; }


    /// <summary>
    /// 申請重測人數
    /// </summary>
    public int ApplyReTestStudents { get; set; }

    /// <summary>
    /// 警示狀態報告數
    /// </summary>
    public int WarnningStatusReports { get; set; }

    /// <summary>
    /// ExamArea 的關聯資料
    /// </summary>
    public virtual ExamArea ExamArea { get; set; } = null!;

    /// <summary>
    /// Student 的關聯資料
    /// </summary>
	public virtual ICollection<Student> Student { get; set; } = new List<Student>();
}
