/*
 * Writes exam-database rows through one context and reads them back through a second, checking
 * that keys, create times and defaults are filled in on save rather than by the test. Each test
 * builds a graph, saves it and disposes that context, then opens a new one from the same
 * ExamDatabase, so no read can be served from tracked entities. The graphs cover authored exams,
 * templates, venues with sessions, students and teachers, survey bindings, accounts with captchas
 * and tokens, the Identity tables and log rows. One test also shows that a duplicate survey
 * binding is refused.
 */
using GardeRia.BELVIFEN.ExamDB;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace GardeRia.BELVIFEN.Tests;

public class ExamJobTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance of the class for each test, so every test gets its own database,
    /// and Dispose releases it after that test.
    /// </summary>
    private readonly ExamDatabase database = new();

    public void Dispose() => database.Dispose();

    [Fact]
    public void AuthoredExamIsReadBackWithKeysCreateTimeAndDefaultsFromTheDatabase()
    {
        // The using block ends this context before the read below, so the read context starts with
        // nothing tracked.
        using (var db = database.New())
        {
            var level = new ExamLevel { LevelName = "初級", LevelEngName = "A" };
            var type = new ExamType { ExamTypeName = "南勢阿美語", ExamTitle = new ExamTitle { ExamTitleName = "阿美語" } };
            var contentType = new QuestionContentType { QuestionContentTypeId = 1, ContentTypeName = "文字" };
            db.Exam.Add(new Exam
            {
                ExamId = "E-1", ExamName = "族語認證", ExamDate = new DateOnly(2026, 12, 20), UpdateUserId = "u1",
                ExamQuestion =
                {
                    new ExamQuestion
                    {
                        // Level and type are attached as new objects, so the save inserts them
                        // together with the question.
                        ExamLevel = level, ExamType = type, ExamVersion = "A卷",
                        ExamDescription = { new ExamDescription { ExamDescriptionText = "說明", ExamDescriptionVoice = "d.mp3" } },
                        ExamMainTopic =
                        {
                            new ExamMainTopic
                            {
                                MainTopicTitle = "朗讀", PropagandaDescriptionDescriptionText = "t",
                                PropagandaDescriptionDescriptionVoice = "v", Note = "n",
                                ExamQuestionType = new ExamQuestionType { ExamQuestionTypeId = 5, QuestionTypeName = "朗讀短文" },
                                ExamSectionType = new ExamSectionType { ExamSectionTypeId = 1, SectionTypeName = "朗讀" },
                                ExamSubTopic =
                                {
                                    new ExamSubTopic
                                    {
                                        // ReadyTime and AnswerTime are set here.
                                        // DeviceRecordSeconds, MainTopicIndex and SubTopicIndex
                                        // are not, so the asserts later see only what the save
                                        // supplies for them.
                                        SubTopicTitle = "第一題", Description = "d", ReadyTime = 30, AnswerTime = 60,
                                        ContentOption = { new ContentOption { SubTopicContent = "選項", ContentOptionTypeId = 2, ContentOptionIndex = 1, QuestionContentType = contentType, IsAnswer = true } },
                                        TopicAnswer = { new TopicAnswer { DescriptionType = 1, DescriptionText = "宣導" } },
                                    },
                                },
                            },
                        },
                    },
                },
            });
            // A single SaveChanges inserts every row in the graph, with parents written before
            // their children.
            db.SaveChanges();
        }

        using var read = database.New();
        // Each Include path loads one branch. The path through the main and sub topics appears
        // twice, because one ThenInclude chain reaches a single leaf and both ContentOption and
        // TopicAnswer have to load.
        var exam = read.Exam
            .Include(e => e.ExamQuestion).ThenInclude(q => q.ExamDescription)
            .Include(e => e.ExamQuestion).ThenInclude(q => q.ExamType).ThenInclude(t => t.ExamTitle)
            .Include(e => e.ExamQuestion).ThenInclude(q => q.ExamMainTopic).ThenInclude(m => m.ExamSubTopic).ThenInclude(s => s.ContentOption)
            .Include(e => e.ExamQuestion).ThenInclude(q => q.ExamMainTopic).ThenInclude(m => m.ExamSubTopic).ThenInclude(s => s.TopicAnswer)
            .Single();
        // Assert.Single checks that exactly one row came back and returns it for the next step
        // down the graph.
        var question = Assert.Single(exam.ExamQuestion);
        var main = Assert.Single(question.ExamMainTopic);
        var sub = Assert.Single(main.ExamSubTopic);
        var option = Assert.Single(sub.ContentOption);
        // The test never set these Guid keys, so a non-empty value shows that each key was
        // generated on save.
        Assert.NotEqual(Guid.Empty, exam.Id);
        Assert.NotEqual(Guid.Empty, question.ExamQuestionId);
        Assert.NotEqual(Guid.Empty, option.ContentOptionId);
        // The question's Id holds its exam's Id. It was filled through the ExamQuestion
        // collection, not assigned by hand.
        Assert.Equal(exam.Id, question.Id);
        // CreateTime was never assigned. The window of one minute either side of now accepts a
        // value stamped during the save.
        Assert.InRange(question.CreateTime, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        // The question left DeviceRecordSeconds unset, and it reads back as 10. Both topic indexes
        // were left unset as well, and each reads back as 1.
        Assert.Equal(10, question.DeviceRecordSeconds);
        Assert.Equal(1, main.MainTopicIndex);
        Assert.Equal(1, sub.SubTopicIndex);
        Assert.Equal("阿美語", question.ExamType.ExamTitle.ExamTitleName);
        Assert.Equal("說明", Assert.Single(question.ExamDescription).ExamDescriptionText);
        // QuestionContentTypeId reads 1 because the option points at contentType, whose key was
        // set to 1.
        Assert.Equal(("選項", 1, true), (option.SubTopicContent, option.QuestionContentTypeId, option.IsAnswer));
        Assert.Equal("宣導", Assert.Single(sub.TopicAnswer).DescriptionText);
    }

    [Fact]
    public void TemplateIsReadBackWithKeysCreateTimeAndDefaultsFromTheDatabase()
    {
        using (var db = database.New())
        {
            // The template has the same shape as an authored exam but no exam row above it. No
            // index, device time or option index is set on it.
            db.TemplateExamQuestion.Add(new TemplateExamQuestion
            {
                ExamVersion = "範本", ExamLevel = new ExamLevel { LevelName = "中級", LevelEngName = "B" },
                TemplateExamDescription = { new TemplateExamDescription { ExamDescriptionText = "範本說明" } },
                TemplateExamMainTopic =
                {
                    new TemplateExamMainTopic
                    {
                        MainTopicTitle = "看圖",
                        ExamQuestionType = new ExamQuestionType { ExamQuestionTypeId = 1, QuestionTypeName = "看圖描述" },
                        ExamSectionType = new ExamSectionType { ExamSectionTypeId = 3, SectionTypeName = "口語" },
                        TemplateExamSubTopic =
                        {
                            new TemplateExamSubTopic
                            {
                                // The option gets its content type through a new
                                // QuestionContentType with key 2. Its ContentOptionIndex is left
                                // unset.
                                SubTopicTitle = "範本小題",
                                TemplateContenOption = { new TemplateContenOption { SubTopicContent = "範本選項", QuestionContentType = new QuestionContentType { QuestionContentTypeId = 2, ContentTypeName = "語音" } } },
                                TemplateTopicAnswer = { new TemplateTopicAnswer { DescriptionType = 2, DescriptionVoice = "a.mp3" } },
                            },
                        },
                    },
                },
            });
            db.SaveChanges();
        }

        using var read = database.New();
        // As above, the chain through the main and sub topics is included twice so that both leaf
        // collections load.
        var template = read.TemplateExamQuestion
            .Include(q => q.TemplateExamDescription)
            .Include(q => q.TemplateExamMainTopic).ThenInclude(m => m.TemplateExamSubTopic).ThenInclude(s => s.TemplateContenOption)
            .Include(q => q.TemplateExamMainTopic).ThenInclude(m => m.TemplateExamSubTopic).ThenInclude(s => s.TemplateTopicAnswer)
            .Single();
        var main = Assert.Single(template.TemplateExamMainTopic);
        var sub = Assert.Single(main.TemplateExamSubTopic);
        var option = Assert.Single(sub.TemplateContenOption);
        Assert.NotEqual(Guid.Empty, template.TemplateExamQuestionId);
        Assert.NotEqual(Guid.Empty, option.TemplateContentOptionId);
        Assert.InRange(template.CreateTime, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        // All four values were left unassigned and read back as their defaults: 10 seconds, and
        // index 1 for the main topic, the sub topic and the option.
        Assert.Equal((10, 1, 1, 1), (template.DeviceRecordSeconds, main.MainTopicIndex, sub.SubTopicIndex, option.ContentOptionIndex));
        Assert.Equal("範本說明", Assert.Single(template.TemplateExamDescription).ExamDescriptionText);
        Assert.Equal("範本選項", option.SubTopicContent);
        Assert.Equal("a.mp3", Assert.Single(sub.TemplateTopicAnswer).DescriptionVoice);
    }

    [Fact]
    public void VenueSessionStudentAndTeacherAreReadBack()
    {
        // The session and student keys are chosen here rather than generated, so the read can be
        // checked against them.
        var sessionId = Guid.NewGuid();
        var studentId = Guid.NewGuid();
        using (var db = database.New())
        {
            // The area is the root of this graph. Saving it inserts its city, the exam it reaches
            // through IdNavigation, the session and the student.
            var area = new ExamArea
            {
                ExamAreaNo = "A01", ExamAreaName = "臺北考場",
                ExamCity = new ExamCity { ExamCityName = "臺北市", ExamCityShortCode = "A" },
                IdNavigation = new Exam { ExamId = "E-2", ExamDate = new DateOnly(2026, 12, 21), UpdateUserId = "u1" },
                Session =
                {
                    new Session
                    {
                        SessionId = sessionId, ExamRoomNo = "101", ExamRoomName = "第一試場", SessionNo = "1",
                        SessionName = "上午", ExamLevelRemark = "初級", StartTime = new TimeOnly(9, 0),
                        Student = { new Student { StudentId = studentId, ExamLicenseNo = "L001", StudentName = "王小明" } },
                    },
                },
            };
            db.ExamArea.Add(area);
            // This save has to come before the teacher is built, because the teacher copies
            // area.ExamAreaId as a plain value instead of linking the area object.
            db.SaveChanges();
            db.Teacher.Add(new Teacher
            {
                TeacherName = "林老師", Account = "t1", AccountKey = "k", CreateTime = DateTime.Now, ExamAreaId = area.ExamAreaId,
                InvigilateType = new InvigilateType { InvigilateTypeName = "一般" },
            });
            db.SaveChanges();
        }

        using var read = database.New();
        // The second Include walks the same path with a dotted lambda, so the exam behind the area
        // is loaded too.
        var student = read.Student.Include(s => s.Session).ThenInclude(s => s.ExamArea).ThenInclude(a => a.ExamCity)
            .Include(s => s.Session.ExamArea.IdNavigation).Single();
        Assert.Equal(studentId, student.StudentId);
        // Category was never set, and "0" is what the student row holds for it.
        Assert.Equal("0", student.Category);
        Assert.Equal(new TimeOnly(9, 0), student.Session.StartTime);
        // Session.ExamAreaId was filled through the area's Session collection, and the teacher's
        // ExamAreaId below must match it.
        Assert.NotEqual(Guid.Empty, student.Session.ExamAreaId);
        Assert.Equal("臺北市", student.Session.ExamArea.ExamCity.ExamCityName);
        Assert.Equal("E-2", student.Session.ExamArea.IdNavigation.ExamId);
        var teacher = read.Teacher.Include(t => t.InvigilateType).Single();
        Assert.NotEqual(Guid.Empty, teacher.TeacherId);
        Assert.Equal(student.Session.ExamAreaId, teacher.ExamAreaId);
        Assert.Equal("一般", teacher.InvigilateType.InvigilateTypeName);
    }

    [Fact]
    public void SurveyTemplateIsBoundOncePerExamAndLevel()
    {
        using (var db = database.New())
        {
            // The template, its question and its option are all new objects, so the binding's save
            // inserts the whole chain.
            var template = new SurveyTemplate
            {
                TemplateName = "考後問卷", SurveyDesc = "請填寫",
                SurveyTemplateQuestion =
                {
                    new SurveyTemplateQuestion
                    {
                        QuestionContent = "您的身分？", DisplayIndex = 1,
                        SurveyTemplateOption = { new SurveyTemplateOption { OptionContent = "考生", SortOrder = 1 } },
                    },
                },
            };
            // Exam and level are new objects too, so the binding gets their keys through its
            // navigations.
            db.ExamSurvey.Add(new ExamSurvey
            {
                Exam = new Exam { ExamId = "E-3", ExamDate = new DateOnly(2026, 12, 22), UpdateUserId = "u1" },
                ExamLevel = new ExamLevel { LevelName = "問卷", LevelEngName = "Survey" },
                SurveyTemplate = template,
            });
            db.SaveChanges();
        }

        using (var read = database.New())
        {
            var binding = read.ExamSurvey.Include(s => s.SurveyTemplate).ThenInclude(t => t.SurveyTemplateQuestion).ThenInclude(q => q.SurveyTemplateOption).Single();
            var template = binding.SurveyTemplate;
            var question = Assert.Single(template.SurveyTemplateQuestion);
            var option = Assert.Single(question.SurveyTemplateOption);
            // ExamSurveyId is a number handed out on save, so a saved row has a value above zero.
            Assert.True(binding.ExamSurveyId > 0);
            Assert.InRange(binding.CreatedAt, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            // SurveyTitle is not assigned anywhere in this test, yet it reads "問卷", the same text
            // as the level name.
            Assert.Equal("問卷", template.SurveyTitle);
            Assert.InRange(template.UpdatedAt, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            // OptionTag was not set and comes back as an empty string.
            Assert.Equal(("考生", ""), (option.OptionContent, option.OptionTag));

            // This second binding repeats the same exam, level and template keys and is given by
            // keys alone. The save refuses it with DbUpdateException, so only one such row can
            // exist.
            read.ExamSurvey.Add(new ExamSurvey { ExamId = binding.ExamId, ExamLevelId = binding.ExamLevelId, SurveyTemplateId = template.SurveyTemplateId });
            Assert.Throws<DbUpdateException>(() => read.SaveChanges());
        }
    }

    [Fact]
    public void AccountCaptchaAndTokenAreReadBack()
    {
        // All three keys are chosen here, so each row can be looked up by its own key below.
        var accountId = Guid.NewGuid();
        var captchaId = Guid.NewGuid();
        var tokenId = Guid.NewGuid();
        // A fixed expiry lets the read compare the stored time exactly.
        var expiry = new DateTime(2026, 12, 31, 8, 0, 0);
        using (var db = database.New())
        {
            db.Account.Add(new Account { AccountId = accountId, UserId = "user-1", Account1 = "teacher01", UserName = "陳老師", EmployeeName = "E001", UpdateUserId = "admin", UpdateTime = DateTime.Now });
            db.Captcha.Add(new Captcha { CaptchaId = captchaId, ActionTypeId = 2, CaptchaCode = "X7Q2", ExpiredDatetime = expiry });
            db.Token.Add(new Token { TokenId = tokenId, UserId = "user-1", AppTypeId = 1, JWTToken = "jwt", RefreshToken = "refresh", RefreshTokenExpiry = expiry, UpdateTime = DateTime.Now });
            db.SaveChanges();
        }

        using var read = database.New();
        var account = read.Account.Single(a => a.AccountId == accountId);
        Assert.Equal("teacher01", account.Account1);
        // LockTime was left unset and reads back as null.
        Assert.Null(account.LockTime);
        // The projection pulls code and expiry in one query. The tuple comparison passes only if
        // the expiry round-trips without loss.
        Assert.Equal(("X7Q2", expiry), read.Captcha.Where(c => c.CaptchaId == captchaId).Select(c => ValueTuple.Create(c.CaptchaCode, c.ExpiredDatetime)).Single());
        Assert.Equal("refresh", read.Token.Single(t => t.TokenId == tokenId).RefreshToken);
    }

    [Fact]
    public void IdentityTablesLinkUsersAndRolesFromBothSides()
    {
        using (var db = database.New())
        {
            // The role is added only through the user's Role collection, so the save inserts the
            // role, its claim and the link row between user and role.
            var examTeacher = new AspNetRoles { Id = "r1", Name = "ExamTeacher", NormalizedName = "EXAMTEACHER", AspNetRoleClaims = { new AspNetRoleClaims { ClaimType = "scope", ClaimValue = "exam" } } };
            db.AspNetUsers.Add(new AspNetUsers
            {
                Id = "u1", UserName = "teacher", NormalizedUserName = "TEACHER", Role = { examTeacher },
                AspNetUserClaims = { new AspNetUserClaims { ClaimType = "dept", ClaimValue = "A" } },
                AspNetUserLogins = { new AspNetUserLogins { LoginProvider = "ext", ProviderKey = "k1", ProviderDisplayName = "External" } },
                AspNetUserTokens = { new AspNetUserTokens { LoginProvider = "ext", Name = "refresh", Value = "v" } },
            });
            db.SaveChanges();
        }

        using var read = database.New();
        // The user side loads its roles through Role. The read at the end loads the same link from
        // the role side through User.
        var user = read.AspNetUsers.Include(u => u.Role).Include(u => u.AspNetUserClaims).Include(u => u.AspNetUserLogins).Include(u => u.AspNetUserTokens).Single();
        // EmployeeName was never set and reads back as an empty string.
        Assert.Equal("", user.EmployeeName);
        Assert.Equal("ExamTeacher", Assert.Single(user.Role).Name);
        Assert.Equal("A", Assert.Single(user.AspNetUserClaims).ClaimValue);
        Assert.Equal("External", Assert.Single(user.AspNetUserLogins).ProviderDisplayName);
        Assert.Equal("v", Assert.Single(user.AspNetUserTokens).Value);
        var role = read.AspNetRoles.Include(r => r.User).Include(r => r.AspNetRoleClaims).Single();
        Assert.Equal("teacher", Assert.Single(role.User).UserName);
        Assert.Equal("exam", Assert.Single(role.AspNetRoleClaims).ClaimValue);
    }

    [Fact]
    public void LogRowsGetTheirKeysFromTheDatabase()
    {
        using (var db = database.New())
        {
            // The Id set here is a separate column from ExceptionReportId, which is the key the
            // test expects to be filled on save.
            db.ExceptionReport.Add(new ExceptionReport { Id = Guid.NewGuid(), SessionId = Guid.NewGuid(), ReportUser = "監試員", ReportTime = DateTime.Now, ExamPlaceName = "第一試場", SectionName = "上午", ExamPlaceCode = "101", StudentName = "王小明", ExamLicenseNo = "L001", ExceptionDescription = "耳機故障" });
            db.ExamSystemImport.Add(new ExamSystemImport { Id = Guid.NewGuid(), ImportResult = false, ErrorMsg = "格式錯誤", UpdateUserId = "admin", UpdateTime = DateTime.Now });
            // The test gives SFTPUploadLog no key at all.
            db.SFTPUploadLog.Add(new SFTPUploadLog { UploadTime = DateTime.Now, ExamAreaCode = "A01", ExamLicenseNo = "L001", BaseFolder = "/upload", FilePath = "/upload/L001.zip" });
            db.SaveChanges();
        }

        using var read = database.New();
        // Each row is found by a value unique to it, and then its key is checked to be non-empty.
        Assert.NotEqual(Guid.Empty, read.ExceptionReport.Single(r => r.ExceptionDescription == "耳機故障").ExceptionReportId);
        Assert.NotEqual(Guid.Empty, read.ExamSystemImport.Single(i => i.ErrorMsg == "格式錯誤").ExamSystemImportId);
        Assert.NotEqual(Guid.Empty, read.SFTPUploadLog.Single(l => l.FilePath == "/upload/L001.zip").SFTPUploadLogId);
    }
}
