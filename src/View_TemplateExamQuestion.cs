/*
 * Same members, names and types as ViewTemplateExamQuestion, all auto-properties with no logic;
 * nullable strings may stay null, and unset value-type fields keep their defaults.
 */
namespace GardeRia.BELVIFEN.ExamDB;

public class View_TemplateExamQuestion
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
