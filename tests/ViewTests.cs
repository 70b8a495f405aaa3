/*
 * Fills every table behind the database views with one linked set of rows, then reads each view
 * once and checks that it joins the expected columns from its tables. Rows go in through one
 * context in stages, so keys needed as plain values exist before they are copied, and the reads
 * use a second context on the same database. Each of the exam and template branches also holds a
 * sub-topic without options or answers, which shows which views leave such rows out.
 */
using GardeRia.BELVIFEN.ExamDB;
using Xunit;

namespace GardeRia.BELVIFEN.Tests;

public class ViewTests
{
    [Fact]
    public void EveryViewReadsItsJoinedTables()
    {
        // The database lives only for this test and is disposed when it ends.
        using var database = new ExamDatabase();
        using (var db = database.New())
        {
            var level = new ExamLevel { LevelName = "初級", LevelEngName = "A" };
            var type = new ExamType { ExamTypeName = "南勢阿美語", ExamTitle = new ExamTitle { ExamTitleName = "阿美語" } };
            var questionType = new ExamQuestionType { ExamQuestionTypeId = 5, QuestionTypeName = "朗讀短文" };
            var sectionType = new ExamSectionType { ExamSectionTypeId = 1, SectionTypeName = "朗讀" };
            var contentType = new QuestionContentType { QuestionContentTypeId = 1, ContentTypeName = "文字" };
            var exam = new Exam { ExamId = "E-1", ExamName = "族語認證", ExamDate = new DateOnly(2026, 12, 20), UpdateUserId = "u1" };
            var area = new ExamArea { ExamAreaNo = "A01", ExamAreaName = "臺北考場", IdNavigation = exam, ExamCity = new ExamCity { ExamCityName = "臺北市", ExamCityShortCode = "A" } };
            // The lookup rows are saved first, so level.ExamLevelId and type.ExamTypeId hold their
            // keys before the student copies them as plain values.
            db.AddRange(level, type, questionType, sectionType, contentType);
            db.SaveChanges();
            exam.ExamQuestion.Add(new ExamQuestion
            {
                ExamLevel = level, ExamType = type, ExamVersion = "A卷",
                ExamMainTopic =
                {
                    new ExamMainTopic
                    {
                        MainTopicTitle = "朗讀", PropagandaDescriptionDescriptionText = "t", PropagandaDescriptionDescriptionVoice = "v", Note = "n",
                        ExamQuestionType = questionType, ExamSectionType = sectionType,
                        ExamSubTopic =
                        {
                            new ExamSubTopic
                            {
                                SubTopicTitle = "第一題", Description = "小題說明",
                                ContentOption = { new ContentOption { SubTopicContent = "選項", Description = "選項說明", QuestionContentType = contentType } },
                                TopicAnswer = { new TopicAnswer { DescriptionText = "宣導" } },
                            },
                            new ExamSubTopic { SubTopicTitle = "第二題", Description = "尚無內容" },
                        },
                    },
                },
            });
            area.Session.Add(new Session
            {
                SessionId = Guid.NewGuid(), ExamRoomNo = "101", ExamRoomName = "第一試場", SessionNo = "1", SessionName = "上午", ExamLevelRemark = "初級",
                Student = { new Student { StudentId = Guid.NewGuid(), ExamLicenseNo = "L001", StudentName = "王小明", ExamLevelId = level.ExamLevelId, ExamTypeId = type.ExamTypeId } },
            });
            // Adding the area inserts its city, its session and student, and the exam it reaches
            // through IdNavigation, together with the exam's new question graph.
            db.Add(area);
            db.SaveChanges();
            // The teacher copies area.ExamAreaId only after the save above has given the area its
            // key.
            db.Teacher.Add(new Teacher { TeacherName = "林老師", Account = "t1", AccountKey = "k", ExamAreaId = area.ExamAreaId, InvigilateType = new InvigilateType { InvigilateTypeName = "一般" } });
            // The report's Id is set to the exam's Id, and that is the link View_ExceptionReport
            // follows to show the exam name.
            db.ExceptionReport.Add(new ExceptionReport { Id = exam.Id, SessionId = Guid.NewGuid(), ReportUser = "監試員", ExamPlaceName = "第一試場", SectionName = "上午", ExamPlaceCode = "101", StudentName = "王小明", ExamLicenseNo = "L001", ExceptionDescription = "耳機故障" });
            db.TemplateExamQuestion.Add(new TemplateExamQuestion
            {
                ExamVersion = "範本", ExamLevel = level,
                TemplateExamDescription = { new TemplateExamDescription { ExamDescriptionText = "範本說明" } },
                TemplateExamMainTopic =
                {
                    new TemplateExamMainTopic
                    {
                        ExamQuestionType = questionType, ExamSectionType = sectionType,
                        TemplateExamSubTopic =
                        {
                            new TemplateExamSubTopic
                            {
                                Description = "範本小題說明",
                                TemplateContenOption = { new TemplateContenOption { Description = "範本選項說明", QuestionContentType = contentType } },
                                TemplateTopicAnswer = { new TemplateTopicAnswer { DescriptionText = "範本宣導" } },
                            },
                            new TemplateExamSubTopic { Description = "範本尚無內容" },
                        },
                    },
                },
            });
            db.SaveChanges();
        }

        using var read = database.New();
        // The exam key is read back from the database so the Id columns of View_TopicAnswer can be
        // checked against it.
        var examId = read.Exam.Single().Id;
        Assert.Equal("阿美語", read.View_ExamType.Single().ExamTitleName);
        Assert.Equal(("臺北市", "族語認證"), read.View_ExamArea.Select(v => ValueTuple.Create(v.ExamCityName, v.ExamName)).Single());
        Assert.Equal(("初級", "阿美語", "族語認證"), read.View_ExamQuestion.Select(v => ValueTuple.Create(v.LevelName, v.ExamTitleName, v.ExamName)).Single());
        var main = read.View_MainTopicQuestion.Single(v => v.SubTopicTitle == "第一題");
        Assert.Equal(("朗讀", "朗讀短文", "A卷"), (main.SectionTypeName, main.QuestionTypeName, main.ExamVersion));
        var sub = Assert.Single(read.View_SubTopicQuestion.ToList());
        // DescriptionVoice was never set and reads as an empty string. Description carries the
        // option's text and Expr1 carries the sub-topic's.
        Assert.Equal(("第一題", "宣導", "", "選項", "選項說明", "小題說明"), (sub.SubTopicTitle, sub.DescriptionText, sub.DescriptionVoice, sub.SubTopicContent, sub.Description, sub.Expr1));
        Assert.Equal(("族語認證", "阿美語", "初級"), read.View_ContentOption.Select(v => ValueTuple.Create(v.ExamName, v.ExamTitleName, v.LevelName)).Single());
        var answer = read.View_TopicAnswer.Single();
        // Both Id and Expr1 in the answer view hold the exam's key.
        Assert.Equal(("南勢阿美語", examId, examId), (answer.ExamTypeName, answer.Id, answer.Expr1));
        Assert.Equal("A", read.View_TemplateExamQuestion.Single().LevelEngName);
        var template = Assert.Single(read.View_Template.ToList());
        // In the template view the names swap: Expr1 is the option's description and Description
        // is the sub-topic's.
        Assert.Equal(("範本說明", "範本選項說明", "範本小題說明", "範本宣導"), (template.ExamDescriptionText, template.Expr1, template.Description, template.DescriptionText));
        Assert.Equal(("臺北市", "族語認證"), read.View_Session.Select(v => ValueTuple.Create(v.ExamCityName, v.ExamName)).Single());
        var student = read.View_Student.Single();
        // ExamCityShortCode "A" reaches the student view through the session, the area and the
        // city.
        Assert.Equal(("阿美語", "上午", "A", "族語認證"), (student.ExamTitleName, student.SessionName, student.ExamCityShortCode, student.ExamName));
        Assert.Equal(("一般", "臺北考場", "族語認證"), read.View_Teacher.Select(v => ValueTuple.Create(v.InvigilateTypeName, v.ExamAreaName, v.ExamName)).Single());
        Assert.Equal("族語認證", read.View_ExceptionReport.Single().ExamName);
    }
}
