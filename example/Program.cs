// A caller of the library: the exam database and the Identity store, both on the SQL Server
// stand-in from stubs/.
using GardeRia.BELVIFEN.Auth;
using GardeRia.BELVIFEN.ExamDB;
using GardeRia.BELVIFEN.Stubs;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

// One connection serves the schema build, the write and the read on the exam side, each step with
// its own context.
using (var connection = SqlServerStandIn.Open())
{
    // Both contexts below take these same options, so the second context reads the rows that the
    // first one saved on this connection.
    var options = SqlServerStandIn.Options<BELVIFENExamDBContext>(connection);
    using (var db = new BELVIFENExamDBContext(options))
    {
        // The schema has to exist before Add and SaveChanges touch any table.
        SqlServerStandIn.Create(db);
        // Both options point at this one instance, so the context tracks it once and inserts a
        // single content type row for the two of them.
        var text = new QuestionContentType { QuestionContentTypeId = 1, ContentTypeName = "文字" };
        db.Exam.Add(new Exam
        {
            ExamId = "E-2026-01", ExamName = "族語認證測驗", ExamDate = new DateOnly(2026, 12, 20), UpdateUserId = "admin",
            ExamQuestion =
            {
                new ExamQuestion
                {
                    ExamVersion = "A卷",
                    ExamLevel = new ExamLevel { LevelName = "初級", LevelEngName = "A" },
                    ExamType = new ExamType { ExamTypeName = "南勢阿美語", ExamTitle = new ExamTitle { ExamTitleName = "阿美語" } },
                    ExamMainTopic =
                    {
                        new ExamMainTopic
                        {
                            MainTopicTitle = "朗讀短文", PropagandaDescriptionDescriptionText = "", PropagandaDescriptionDescriptionVoice = "", Note = "",
                            ExamQuestionType = new ExamQuestionType { ExamQuestionTypeId = 5, QuestionTypeName = "朗讀短文" },
                            ExamSectionType = new ExamSectionType { ExamSectionTypeId = 1, SectionTypeName = "朗讀" },
                            ExamSubTopic =
                            {
                                new ExamSubTopic
                                {
                                    SubTopicTitle = "第一題", Description = "",
                                    ContentOption =
                                    {
                                        new ContentOption { ContentOptionIndex = 1, ContentOptionTypeId = 1, SubTopicContent = "請朗讀下列短文", QuestionContentType = text },
                                        new ContentOption { ContentOptionIndex = 2, ContentOptionTypeId = 2, SubTopicContent = "Nga'ay ho", QuestionContentType = text },
                                    },
                                },
                            },
                        },
                    },
                },
            },
        });
        // One save inserts the whole graph, from the exam down to its two options, and fills in
        // the links between rows from the navigations.
        db.SaveChanges();
    }

    using (var db = new BELVIFENExamDBContext(options))
    {
        // A fresh context reads back through the view, which joins each option to its exam,
        // version, level and type. Ordering by index prints option 1 first, as "族語認證測驗 A卷 初級
        // 南勢阿美語: 1. 請朗讀下列短文".
        foreach (var option in db.View_ContentOption.OrderBy(v => v.ContentOptionIndex))
            Console.WriteLine($"{option.ExamName} {option.ExamVersion} {option.LevelName} {option.ExamTypeName}: {option.ContentOptionIndex}. {option.SubTopicContent}");
    }
}

// The Identity side is wired as in IdentityTests, on a separate connection whose context is
// resolved from a scope and is disposed with that scope.
using (var connection = SqlServerStandIn.Open())
{
    var services = new ServiceCollection();
    services.AddDbContext<ApplicationDbContext>(options => options.UseSqlite(connection));
    services.AddIdentityCore<ApplicationUser>().AddRoles<IdentityRole>().AddEntityFrameworkStores<ApplicationDbContext>();
    using var provider = services.BuildServiceProvider();
    using var scope = provider.CreateScope();
    // Create must run before the managers are used. Nothing here adds users, so the admin row has
    // to come from what Create lays down.
    SqlServerStandIn.Create(scope.ServiceProvider.GetRequiredService<ApplicationDbContext>());
    var users = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
    var admin = await users.FindByNameAsync("admin") ?? throw new InvalidOperationException("admin is not seeded");
    // Prints the admin's user name followed by its role names, joined by commas.
    Console.WriteLine($"{admin.UserName}: {string.Join(", ", await users.GetRolesAsync(admin))}");
}
