-- The 13 read-only views that BELVIFENExamDBContext maps with ToView, one per View_ class, each
-- selecting exactly that class's columns. Plain SQL, for a database made from the context's model.
-- An Expr1 column is the second column of one name, taken from another joined table.

CREATE VIEW View_ExamType AS
SELECT t.ExamTypeId, t.ExamTitleId, ti.ExamTitleName, t.ExamTypeName
FROM ExamType t
JOIN ExamTitle ti ON ti.ExamTitleId = t.ExamTitleId;

CREATE VIEW View_ExamArea AS
SELECT a.ExamAreaId, a.ExamCityId, e.Id, e.ExamId, e.ExamDate, e.ExamState, e.IsDisplay,
       c.ExamCityName, c.ExamCityShortCode, a.ExamAreaNo, a.ExamAreaName, e.ExamName
FROM ExamArea a
JOIN ExamCity c ON c.ExamCityId = a.ExamCityId
JOIN Exam e ON e.Id = a.Id;

CREATE VIEW View_ExamQuestion AS
SELECT q.ExamQuestionId, q.ExamLevelId, q.ExamTypeId, t.ExamTitleId, q.ExamDesignStatus,
       q.DeviceRecordSeconds, q.CreateTime, e.Id, e.ExamId, e.ExamDate, e.ExamState, e.IsDisplay,
       e.IsDelete, l.LevelEngName, l.LevelName, t.ExamTypeName, ti.ExamTitleName, q.ExamVersion,
       q.ExamDeviceTestText, q.ExamDeviceTestVoice, e.ExamName
FROM ExamQuestion q
JOIN Exam e ON e.Id = q.Id
JOIN ExamLevel l ON l.ExamLevelId = q.ExamLevelId
JOIN ExamType t ON t.ExamTypeId = q.ExamTypeId
JOIN ExamTitle ti ON ti.ExamTitleId = t.ExamTitleId;

CREATE VIEW View_MainTopicQuestion AS
SELECT m.ExamMainTopicId, s.ExamSubTopicId, m.MainTopicIndex, s.SubTopicIndex, s.ReadyTime,
       q.ExamQuestionId, q.ExamLevelId, m.ExamSectionTypeId, m.ExamQuestionTypeId, s.AnswerTime,
       s.SubTopicTitle, q.ExamVersion, m.MainTopicTitle, m.PropagandaDescriptionDescriptionVoice,
       m.Note, st.SectionTypeName, qt.QuestionTypeName, m.PropagandaDescriptionDescriptionText,
       s.Description
FROM ExamMainTopic m
JOIN ExamSubTopic s ON s.ExamMainTopicId = m.ExamMainTopicId
JOIN ExamQuestion q ON q.ExamQuestionId = m.ExamQuestionId
JOIN ExamSectionType st ON st.ExamSectionTypeId = m.ExamSectionTypeId
JOIN ExamQuestionType qt ON qt.ExamQuestionTypeId = m.ExamQuestionTypeId;

CREATE VIEW View_SubTopicQuestion AS
SELECT s.ExamSubTopicId, a.TopicAnswerId, a.DescriptionType, co.ContentOptionId,
       co.ContentOptionTypeId, co.ContentOptionIndex, co.Repeat, co.QuestionContentTypeId,
       s.SubTopicIndex, s.ReadyTime, s.AnswerTime, COALESCE(a.DescriptionText, '') AS DescriptionText,
       COALESCE(a.DescriptionVoice, '') AS DescriptionVoice, co.Description,
       COALESCE(co.SubTopicContent, '') AS SubTopicContent, s.SubTopicTitle, s.Description AS Expr1
FROM ExamSubTopic s
JOIN TopicAnswer a ON a.ExamSubTopicId = s.ExamSubTopicId
JOIN ContentOption co ON co.ExamSubTopicId = s.ExamSubTopicId;

CREATE VIEW View_ContentOption AS
SELECT co.ContentOptionId, co.ExamSubTopicId, m.ExamMainTopicId, q.ExamQuestionId, q.ExamLevelId,
       q.ExamTypeId, t.ExamTitleId, m.MainTopicIndex, s.SubTopicIndex, co.ContentOptionTypeId,
       co.ContentOptionIndex, co.Repeat, co.QuestionContentTypeId, co.IsEdit, co.IsAnswer, e.Id,
       e.ExamId, q.ExamVersion, l.LevelName, ti.ExamTitleName, t.ExamTypeName, co.Description,
       co.SubTopicContent, e.ExamName
FROM ContentOption co
JOIN ExamSubTopic s ON s.ExamSubTopicId = co.ExamSubTopicId
JOIN ExamMainTopic m ON m.ExamMainTopicId = s.ExamMainTopicId
JOIN ExamQuestion q ON q.ExamQuestionId = m.ExamQuestionId
JOIN Exam e ON e.Id = q.Id
JOIN ExamLevel l ON l.ExamLevelId = q.ExamLevelId
JOIN ExamType t ON t.ExamTypeId = q.ExamTypeId
JOIN ExamTitle ti ON ti.ExamTitleId = t.ExamTitleId;

CREATE VIEW View_TopicAnswer AS
SELECT a.TopicAnswerId, m.ExamMainTopicId, q.ExamQuestionId, m.MainTopicIndex, s.ExamSubTopicId,
       s.SubTopicIndex, a.DescriptionType, a.IsEdit, t.ExamTitleId, q.ExamTypeId, q.Id AS Expr1,
       q.ExamLevelId, e.ExamId, e.Id, s.SubTopicTitle, a.DescriptionText, a.DescriptionVoice,
       ti.ExamTitleName, t.ExamTypeName, q.ExamVersion, e.ExamName
FROM TopicAnswer a
JOIN ExamSubTopic s ON s.ExamSubTopicId = a.ExamSubTopicId
JOIN ExamMainTopic m ON m.ExamMainTopicId = s.ExamMainTopicId
JOIN ExamQuestion q ON q.ExamQuestionId = m.ExamQuestionId
JOIN Exam e ON e.Id = q.Id
JOIN ExamType t ON t.ExamTypeId = q.ExamTypeId
JOIN ExamTitle ti ON ti.ExamTitleId = t.ExamTitleId;

CREATE VIEW View_TemplateExamQuestion AS
SELECT q.TemplateExamQuestionId, q.ExamLevelId, q.DeviceRecordSeconds, q.CreateTime,
       l.LevelEngName, l.LevelName, q.ExamVersion, q.ExamDeviceTestText, q.ExamDeviceTestVoice
FROM TemplateExamQuestion q
JOIN ExamLevel l ON l.ExamLevelId = q.ExamLevelId;

CREATE VIEW View_Template AS
SELECT s.TemplateExamSubTopicId, s.SubTopicIndex, s.ReadyTime, s.AnswerTime, a.TemplateTopicAnswerId,
       a.DescriptionType, co.TemplateContentOptionId, co.ContentOptionTypeId, co.ContentOptionIndex,
       co.Repeat, co.QuestionContentTypeId, m.TemplateExamMainTopicId, m.MainTopicIndex,
       m.ExamSectionTypeId, m.ExamQuestionTypeId, q.TemplateExamQuestionId, q.ExamLevelId,
       d.TemplateExamDescriptionId, s.SubTopicTitle, s.Description, a.DescriptionText,
       a.DescriptionVoice, co.Description AS Expr1, co.SubTopicContent, m.MainTopicTitle,
       m.PropagandaDescriptionText, m.PropagandaDescriptionVoice, m.Note, q.ExamVersion,
       q.ExamDeviceTestText, l.LevelEngName, l.LevelName, d.ExamDescriptionText,
       d.ExamDescriptionVoice
FROM TemplateExamSubTopic s
JOIN TemplateExamMainTopic m ON m.TemplateExamMainTopicId = s.TemplateExamMainTopicId
JOIN TemplateExamQuestion q ON q.TemplateExamQuestionId = m.TemplateExamQuestionId
JOIN ExamLevel l ON l.ExamLevelId = q.ExamLevelId
JOIN TemplateTopicAnswer a ON a.TemplateExamSubTopicId = s.TemplateExamSubTopicId
JOIN TemplateContenOption co ON co.TemplateExamSubTopicId = s.TemplateExamSubTopicId
JOIN TemplateExamDescription d ON d.TemplateExamQuestionId = q.TemplateExamQuestionId;

CREATE VIEW View_Session AS
SELECT se.SessionId, se.ExamAreaId, a.ExamCityId, se.ExamLevelRemark, se.MonitorTime,
       se.AdmittanceTime, se.StartTime, se.EndTime, se.ExchangeTime, se.ConnectionStatus,
       se.RegisteredStudents, se.ShouldStudents, se.MissedStudents, se.ReTestStudents,
       se.ApplyReTestStudents, se.WarnningStatusReports, e.Id, e.ExamId, e.ExamDate, e.ExamState,
       e.DownLoadStartDate, e.DownLoadEndDate, e.DownLoadStartTime, e.DownLoadEndTime,
       e.UpdateUserId, e.IsDisplay, c.ExamCityName, c.ExamCityShortCode, a.ExamAreaNo,
       a.ExamAreaName, se.ExamRoomNo, se.ExamRoomName, se.SessionNo, se.SessionName, e.ExamName
FROM Session se
JOIN ExamArea a ON a.ExamAreaId = se.ExamAreaId
JOIN ExamCity c ON c.ExamCityId = a.ExamCityId
JOIN Exam e ON e.Id = a.Id;

CREATE VIEW View_Student AS
SELECT st.StudentId, st.SessionId, se.ExamAreaId, a.ExamCityId, se.ExamLevelRemark, se.MonitorTime,
       se.AdmittanceTime, se.StartTime, se.EndTime, se.ExchangeTime, st.Sex, st.IsDisability,
       st.IsRepeat, st.ComputerId, st.ExamLevelId, st.ExamTypeId, t.ExamTitleId, st.JoinStatus, e.Id,
       e.ExamId, e.ExamDate, e.ExamState, e.IsDisplay, st.IsInstantAssessment, c.ExamCityName,
       c.ExamCityShortCode, a.ExamAreaNo, a.ExamAreaName, se.ExamRoomNo, se.ExamRoomName,
       se.SessionNo, se.SessionName, st.Category, st.ExamLicenseNo, st.StudentName,
       st.StudentIdentity, st.ExamQuestion, l.LevelName, t.ExamTypeName, ti.ExamTitleName, e.ExamName
FROM Student st
JOIN Session se ON se.SessionId = st.SessionId
JOIN ExamArea a ON a.ExamAreaId = se.ExamAreaId
JOIN ExamCity c ON c.ExamCityId = a.ExamCityId
JOIN Exam e ON e.Id = a.Id
JOIN ExamLevel l ON l.ExamLevelId = st.ExamLevelId
JOIN ExamType t ON t.ExamTypeId = st.ExamTypeId
JOIN ExamTitle ti ON ti.ExamTitleId = t.ExamTitleId;

CREATE VIEW View_Teacher AS
SELECT tc.TeacherId, tc.InvigilateTypeId, tc.ExamAreaId, a.ExamCityId, it.InvigilateTypeName,
       tc.TeacherName, c.ExamCityName, c.ExamCityShortCode, a.ExamAreaNo, a.ExamAreaName,
       tc.IsDelete, tc.CreateTime, e.Id, e.ExamId, e.ExamDate, e.ExamState, e.IsDisplay, tc.Account,
       tc.AccountKey, e.ExamName
FROM Teacher tc
JOIN InvigilateType it ON it.InvigilateTypeId = tc.InvigilateTypeId
JOIN ExamArea a ON a.ExamAreaId = tc.ExamAreaId
JOIN ExamCity c ON c.ExamCityId = a.ExamCityId
JOIN Exam e ON e.Id = a.Id;

CREATE VIEW View_ExceptionReport AS
SELECT r.ExceptionReportId, r.SessionId, r.Section, r.ExceptionTypeId, r.ReportTime, e.Id, e.ExamId,
       r.ReportUser, r.ExamPlaceName, r.SectionName, r.ExamPlaceCode, r.StudentName, r.ExamLicenseNo,
       r.ExceptionDescription, e.ExamName
FROM ExceptionReport r
JOIN Exam e ON e.Id = r.Id;
