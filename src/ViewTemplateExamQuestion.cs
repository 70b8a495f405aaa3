/*
 * Plain data holder made only of auto-properties, with no logic: a template question id, exam
 * level id and level names, recording seconds, creation time, version and device-test text and
 * voice.
 */
namespace GardeRia.BELVIFEN.ExamDB;

public class ViewTemplateExamQuestion
{
    public Guid TemplateExamQuestionId { get; set; }

    public int ExamLevelId { get; set; }

    public int DeviceRecordSeconds { get; set; }

    public DateTime CreateTime { get; set; }

    public string? LevelEngName { get; set; }

    public string? LevelName { get; set; }

    public string? ExamVersion { get; set; }

    public string? ExamDeviceTestText { get; set; }

    public string? ExamDeviceTestVoice { get; set; }
}
