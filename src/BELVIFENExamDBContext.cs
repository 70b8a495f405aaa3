/*
 * Maps the exam database for Entity Framework Core: each DbSet exposes a table or view, and
 * OnModelCreating adds the keys, column sizes, defaults, column comments and foreign keys that
 * naming conventions alone would not set. The tables form several chains. Exam city leads to exam
 * area, then session, then student. Exam leads to exam question, main topic, sub topic, and then
 * content options and topic answers. A parallel set of Template tables has the same shape. Survey
 * templates own questions, questions own options, and ExamSurvey links them to exams, alongside
 * the identity tables for users, roles, claims, logins and tokens. The View_ types are keyless and
 * read-only, and every setting here shapes the SQL that EF sends, so it must agree with the live
 * schema.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace GardeRia.BELVIFEN.ExamDB;

/// <summary>
/// An instance tracks every entity it loads or adds until it is disposed, so one instance serves
/// one unit of work. EF builds the model from OnModelCreating once for this context type and shares
/// it across later instances.
/// </summary>
public class BELVIFENExamDBContext : DbContext
{
    /// <summary>
    /// All provider and connection settings arrive through options, usually from dependency
    /// injection; the constructor adds nothing of its own. The generic options type ties the
    /// options to this context, so options built for another context cannot be passed in.
    /// </summary>
    public BELVIFENExamDBContext(DbContextOptions<BELVIFENExamDBContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// Each DbSet is virtual, so a derived context or a mocking library can override it in tests.
    /// By EF convention each table takes the name of its DbSet property unless ToTable or ToView
    /// renames it, so renaming a property here also renames the table EF expects.
    /// </summary>
    public virtual DbSet<Account> Account { get; set; }

    public virtual DbSet<AspNetRoleClaims> AspNetRoleClaims { get; set; }

    public virtual DbSet<AspNetRoles> AspNetRoles { get; set; }

    public virtual DbSet<AspNetUserClaims> AspNetUserClaims { get; set; }

    public virtual DbSet<AspNetUserLogins> AspNetUserLogins { get; set; }

    public virtual DbSet<AspNetUserTokens> AspNetUserTokens { get; set; }

    /// <summary>
    /// AspNetUsers, AspNetRoles and their claim, login and token sets follow the ASP.NET Core
    /// Identity table layout, and each configuration below keys its rows the same way Identity
    /// does.
    /// </summary>
    public virtual DbSet<AspNetUsers> AspNetUsers { get; set; }

    public virtual DbSet<Captcha> Captcha { get; set; }

    public virtual DbSet<ContentOption> ContentOption { get; set; }

    public virtual DbSet<Exam> Exam { get; set; }

    public virtual DbSet<ExamArea> ExamArea { get; set; }

    public virtual DbSet<ExamCity> ExamCity { get; set; }

    public virtual DbSet<ExamDescription> ExamDescription { get; set; }

    public virtual DbSet<ExamLevel> ExamLevel { get; set; }

    public virtual DbSet<ExamMainTopic> ExamMainTopic { get; set; }

    public virtual DbSet<ExamQuestion> ExamQuestion { get; set; }

    public virtual DbSet<ExamQuestionType> ExamQuestionType { get; set; }

    public virtual DbSet<ExamSectionType> ExamSectionType { get; set; }

    public virtual DbSet<ExamSubTopic> ExamSubTopic { get; set; }

    public virtual DbSet<ExamSurvey> ExamSurvey { get; set; }

    public virtual DbSet<ExamSystemImport> ExamSystemImport { get; set; }

    public virtual DbSet<ExamTitle> ExamTitle { get; set; }

    public virtual DbSet<ExamType> ExamType { get; set; }

    public virtual DbSet<ExceptionReport> ExceptionReport { get; set; }

    public virtual DbSet<InvigilateType> InvigilateType { get; set; }

    public virtual DbSet<QuestionContentType> QuestionContentType { get; set; }

    public virtual DbSet<SFTPUploadLog> SFTPUploadLog { get; set; }

    public virtual DbSet<Session> Session { get; set; }

    public virtual DbSet<Student> Student { get; set; }

    public virtual DbSet<SurveyTemplate> SurveyTemplate { get; set; }

    public virtual DbSet<SurveyTemplateOption> SurveyTemplateOption { get; set; }

    public virtual DbSet<SurveyTemplateQuestion> SurveyTemplateQuestion { get; set; }

    public virtual DbSet<Teacher> Teacher { get; set; }

    public virtual DbSet<TemplateContenOption> TemplateContenOption { get; set; }

    public virtual DbSet<TemplateExamDescription> TemplateExamDescription { get; set; }

    public virtual DbSet<TemplateExamMainTopic> TemplateExamMainTopic { get; set; }

    public virtual DbSet<TemplateExamQuestion> TemplateExamQuestion { get; set; }

    public virtual DbSet<TemplateExamSubTopic> TemplateExamSubTopic { get; set; }

    public virtual DbSet<TemplateTopicAnswer> TemplateTopicAnswer { get; set; }

    public virtual DbSet<Token> Token { get; set; }

    public virtual DbSet<TopicAnswer> TopicAnswer { get; set; }

    /// <summary>
    /// From here on, every View_ set maps to a database view configured with HasNoKey, so it only
    /// supports queries; adding an entity to one of these sets and calling SaveChanges fails.
    /// </summary>
    public virtual DbSet<View_ContentOption> View_ContentOption { get; set; }

    public virtual DbSet<View_ExamArea> View_ExamArea { get; set; }

    public virtual DbSet<View_ExamQuestion> View_ExamQuestion { get; set; }

    public virtual DbSet<View_ExamType> View_ExamType { get; set; }

    public virtual DbSet<View_ExceptionReport> View_ExceptionReport { get; set; }

    public virtual DbSet<View_MainTopicQuestion> View_MainTopicQuestion { get; set; }

    public virtual DbSet<View_Session> View_Session { get; set; }

    public virtual DbSet<View_Student> View_Student { get; set; }

    public virtual DbSet<View_SubTopicQuestion> View_SubTopicQuestion { get; set; }

    public virtual DbSet<View_Teacher> View_Teacher { get; set; }

    public virtual DbSet<View_Template> View_Template { get; set; }

    public virtual DbSet<View_TemplateExamQuestion> View_TemplateExamQuestion { get; set; }

    public virtual DbSet<View_TopicAnswer> View_TopicAnswer { get; set; }

    /// <summary>
    /// EF calls this once while it builds the model, not on every context instance. The order of
    /// the entity blocks does not matter, because each call only adds configuration to the same
    /// builder, but two blocks for one type would merge, and the later setting would win.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // AccountId is found as the key by convention, because it is the type name plus "Id". The
        // same convention supplies the keys of the other entities below that have no HasKey call.
        modelBuilder.Entity<Account>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("帳號資料表"));

            // ValueGeneratedNever means neither EF nor the database supplies the key, so the code
            // must set AccountId before Add. Two new accounts with the same value in one context
            // make EF throw when it starts tracking the second.
            entity.Property(e => e.AccountId)
                .ValueGeneratedNever()
                .HasComment("帳號識別Id");
            // The property is called Account1 because a C# member cannot share its enclosing
            // type's name. HasColumnName maps it back to the Account column, so raw SQL and views
            // must still use "Account".
            entity.Property(e => e.Account1)
                .HasMaxLength(128)
                .HasComment("帳號")
                .HasColumnName("Account");
            entity.Property(e => e.EmployeeName)
                .HasMaxLength(128)
                .HasComment("人員編號");
            entity.Property(e => e.ErrorLogin)
                .HasComment("錯誤登入次數");
            // The column comment reads 0 as enabled and 1 as disabled. A true IsDisable therefore
            // means the account cannot be used, which is the reverse of an "enabled" flag.
            entity.Property(e => e.IsDisable)
                .HasComment("啟用狀態 0:啟用 1停用");
            // The database default applies only when Entity Framework leaves the column out of the
            // INSERT. For a bool with a default of true, Entity Framework takes true as the unset
            // value: true leaves the column out and the default stores true, while false is sent
            // and stored as false.
            entity.Property(e => e.IsFirstLogin)
                .HasDefaultValue(true)
                .HasComment("是否第一次登入");
            // SQL Server datetime stores time in steps of about 3.33 ms and cannot hold dates
            // before 1753. A DateTime written here may come back slightly rounded, so compare
            // stored values by range and not by exact equality.
            entity.Property(e => e.LockTime)
                .HasColumnType("datetime")
                .HasComment("鎖定時間");
            entity.Property(e => e.UpdateTime)
                .HasColumnType("datetime")
                .HasComment("最後編輯時間");
            entity.Property(e => e.UpdateUserId)
                .HasMaxLength(128)
                .HasComment("最後編輯人員");
            entity.Property(e => e.UserId)
                .HasMaxLength(128)
                .HasComment("使用者識別Id");
            entity.Property(e => e.UserName)
                .HasMaxLength(50)
                .HasComment("姓名");
        });

        modelBuilder.Entity<AspNetRoleClaims>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("X"));

            // The limit of 450 characters keeps the key within the 900-byte index key limit of SQL
            // Server: 450 nvarchar characters at 2 bytes each gives 900 bytes. The same length
            // appears on every UserId and RoleId key column of the identity tables.
            entity.Property(e => e.RoleId).HasMaxLength(450);

            // Each role owns many claims through RoleId. Loading Role.AspNetRoleClaims returns the
            // claims whose RoleId equals the role's Id.
            entity.HasOne(d => d.Role).WithMany(p => p.AspNetRoleClaims).HasForeignKey(d => d.RoleId);
        });

        modelBuilder.Entity<AspNetRoles>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("角色資料表"));

            entity.Property(e => e.Id)
                .HasComment("角色識別Id");
            entity.Property(e => e.ConcurrencyStamp)
                .HasComment("隨機碼");
            entity.Property(e => e.Name)
                .HasMaxLength(256)
                .HasComment("角色名稱");
            entity.Property(e => e.NormalizedName)
                .HasMaxLength(256)
                .HasComment("角色名稱");
        });

        modelBuilder.Entity<AspNetUserClaims>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("X"));

            entity.Property(e => e.UserId).HasMaxLength(450);

            entity.HasOne(d => d.User).WithMany(p => p.AspNetUserClaims).HasForeignKey(d => d.UserId);
        });

        modelBuilder.Entity<AspNetUserLogins>(entity =>
        {
            // Composite keys cannot be found by convention, so HasKey is required. A pair of
            // LoginProvider and ProviderKey identifies at most one row, so one external login maps
            // to a single user. Adding the same pair a second time makes the insert fail.
            entity.HasKey(e => new { e.LoginProvider, e.ProviderKey });

            entity.ToTable(tb => tb.HasComment("X"));

            entity.Property(e => e.UserId).HasMaxLength(450);

            entity.HasOne(d => d.User).WithMany(p => p.AspNetUserLogins).HasForeignKey(d => d.UserId);
        });

        modelBuilder.Entity<AspNetUserTokens>(entity =>
        {
            // With this three-part key, a user holds one token value per provider and name.
            // Storing a token under an existing combination must update that row, because a second
            // insert violates the key.
            entity.HasKey(e => new { e.UserId, e.LoginProvider, e.Name });

            entity.ToTable(tb => tb.HasComment("X"));

            entity.HasOne(d => d.User).WithMany(p => p.AspNetUserTokens).HasForeignKey(d => d.UserId);
        });

        modelBuilder.Entity<AspNetUsers>(entity =>
        {
            // The password hash, security stamp and concurrency stamp columns carry Identity's own
            // values; code outside Identity's user manager should not write them directly, or
            // sign-in and change detection stop matching.
            entity.ToTable(tb => tb.HasComment("帳號資料表"));

            entity.Property(e => e.Id)
                .HasComment("帳號識別Id");
            entity.Property(e => e.AccessFailedCount)
                .HasComment("失敗次數");
            entity.Property(e => e.ConcurrencyStamp)
                .HasComment("隨機碼");
            entity.Property(e => e.Email)
                .HasMaxLength(256)
                .HasComment("電子郵件");
            entity.Property(e => e.EmailConfirmed)
                .HasComment("電子郵件驗證");
            entity.Property(e => e.EmployeeName)
                .HasDefaultValue("")
                .HasComment("帳號名稱");
            entity.Property(e => e.LockoutEnabled)
                .HasComment("是否鎖定");
            entity.Property(e => e.LockoutEnd)
                .HasComment("鎖定時間");
            entity.Property(e => e.NormalizedEmail)
                .HasMaxLength(256)
                .HasComment("電子郵件");
            entity.Property(e => e.NormalizedUserName)
                .HasMaxLength(256)
                .HasComment("帳號");
            entity.Property(e => e.PasswordHash)
                .HasComment("密碼");
            entity.Property(e => e.PhoneNumber)
                .HasComment("電話號碼");
            entity.Property(e => e.PhoneNumberConfirmed)
                .HasComment("電話號碼驗證");
            entity.Property(e => e.SecurityStamp)
                .HasComment("安全戳記");
            entity.Property(e => e.TwoFactorEnabled)
                .HasComment("是否雙向驗證");
            entity.Property(e => e.UserName)
                .HasMaxLength(256)
                .HasComment("帳號");

            // No CLR class exists for AspNetUserRoles. EF uses a shared Dictionary<string, object>
            // join type, so adding a role to a user's Role collection inserts a join row, and
            // removing it deletes that row. Neither side needs a join entity of its own.
            entity.HasMany(d => d.Role).WithMany(p => p.User)
                .UsingEntity<Dictionary<string, object>>(
                    "AspNetUserRoles",
                    r => r.HasOne<AspNetRoles>().WithMany().HasForeignKey("RoleId"),
                    l => l.HasOne<AspNetUsers>().WithMany().HasForeignKey("UserId"),
                    j =>
                    {
                        // The key on UserId and RoleId lets a user hold each role only once;
                        // adding the same role twice to one user makes SaveChanges fail on the
                        // duplicate key.
                        j.HasKey("UserId", "RoleId");
                        j.ToTable(tb => tb.HasComment("帳號角色表"));
                        // The join columns exist only as indexer properties. A query that filters
                        // on them has to use EF.Property<string>(entry, "UserId") and not a typed
                        // member.
                        j.IndexerProperty<string>("UserId").HasComment("帳號識別Id");
                        j.IndexerProperty<string>("RoleId").HasComment("角色識別Id");
                    });
        });

        modelBuilder.Entity<Captcha>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("網頁驗證碼紀錄表"));

            // The caller assigns CaptchaId, as with the other ValueGeneratedNever keys.
            // ActionTypeId separates codes by purpose, 1 for registration and 2 for a forgotten
            // password according to the column comment, so a lookup should match both the code and
            // the action type and check ExpiredDatetime.
            entity.Property(e => e.CaptchaId)
                .ValueGeneratedNever()
                .HasComment("驗證碼識別項");
            entity.Property(e => e.ActionTypeId)
                .HasComment("1:註冊 2:忘記密碼");
            entity.Property(e => e.CaptchaCode)
                .HasMaxLength(50)
                .HasComment("驗證碼");
            entity.Property(e => e.ExpiredDatetime)
                .HasColumnType("datetime")
                .HasComment("過期時間");
        });

        modelBuilder.Entity<ContentOption>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("小題內容資料表"));

            // With a SQL default on the key, EF treats the key as generated on add: it leaves the
            // column out of the INSERT, lets newid() create the value, and reads it back into the
            // entity after SaveChanges.
            entity.Property(e => e.ContentOptionId)
                .HasDefaultValueSql("(newid())")
                .HasComment("小題內容識別項Id");
            entity.Property(e => e.ContentOptionIndex)
                .HasComment("小題Index");
            // Type 1 marks a question row and 2 marks an answer option. IsAnswer flags the correct
            // options, so a sub topic can hold one question row and several options that all share
            // ExamSubTopicId.
            entity.Property(e => e.ContentOptionTypeId)
                .HasComment("小題類型(1=題目,2=選項)");
            entity.Property(e => e.Description)
                .HasMaxLength(1024)
                .HasComment("小題內容說明");
            entity.Property(e => e.ExamSubTopicId)
                .HasComment("小題識別項Id");
            entity.Property(e => e.IsAnswer)
                .HasComment("是否為正確答案");
            entity.Property(e => e.IsEdit)
                .HasComment("是否修改");
            entity.Property(e => e.QuestionContentTypeId)
                .HasComment("小題內容類型");
            entity.Property(e => e.Repeat)
                .HasComment("小題內容重複播放次數");
            // Here the content allows 4000 characters, against 255 for the same field in
            // TemplateContenOption. Text copied from a template always fits, but content longer
            // than 255 characters cannot be copied back into a template.
            entity.Property(e => e.SubTopicContent)
                .HasMaxLength(4000)
                .HasComment("小題內容");

            // With ClientSetNull, deleting a sub topic through the context sets ExamSubTopicId to
            // null only on content options the context is tracking. The setting maps to no delete
            // action in the database, so a delete fails while untracked options still point at the
            // sub topic.
            entity.HasOne(d => d.ExamSubTopic).WithMany(p => p.ContentOption)
                .HasForeignKey(d => d.ExamSubTopicId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ContentOption_ExamSubTopic");

            // Every ContentOption needs a QuestionContentType row whose key is assigned by hand,
            // because that table's key is never generated. The lookup row must therefore exist
            // before options that refer to it are saved.
            entity.HasOne(d => d.QuestionContentType).WithMany(p => p.ContentOption)
                .HasForeignKey(d => d.QuestionContentTypeId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ContentOption_QuestionContentType");
        });

        // Exam is the root of the exam content and location chains: ExamQuestion, ExamArea and
        // ExamSurvey all point at it.
        modelBuilder.Entity<Exam>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("測驗資料表"));

            entity.Property(e => e.Id)
                .HasDefaultValueSql("(newid())")
                .HasComment("測驗識別Id");
            // The download window is split into separate date and time columns. A check against
            // the window has to combine DownLoadStartDate with DownLoadStartTime, and
            // DownLoadEndDate with DownLoadEndTime, before comparing.
            entity.Property(e => e.DownLoadEndDate)
                .HasComment("可下載結束日期");
            entity.Property(e => e.DownLoadEndTime)
                .HasComment("可下載結束時間");
            entity.Property(e => e.DownLoadStartDate)
                .HasComment("可下載開始日期");
            entity.Property(e => e.DownLoadStartTime)
                .HasComment("可下載開始時間");
            entity.Property(e => e.ExamDate)
                .HasComment("測試日期");
            // ExamId is a 128-character text code, separate from the key Id. Relationships from
            // ExamArea, ExamQuestion and ExamSurvey target Exam's primary key, so
            // ExamSurvey.ExamId holds an Exam.Id value and not this text code.
            entity.Property(e => e.ExamId)
                .HasMaxLength(128)
                .HasComment("考務系統Id");
            entity.Property(e => e.ExamName)
                .HasMaxLength(128)
                .HasComment("測驗名稱");
            entity.Property(e => e.ExamState)
                .HasComment("狀態");
            entity.Property(e => e.IsDelete)
                .HasComment("是否刪除");
            entity.Property(e => e.IsDisplay)
                .HasComment("是否顯示於前台");
            entity.Property(e => e.UpdateTime)
                .HasColumnType("datetime")
                .HasComment("最後編輯時間");
            entity.Property(e => e.UpdateUserId)
                .HasMaxLength(128)
                .HasComment("最後編輯人員");
        });

        modelBuilder.Entity<ExamArea>(entity =>
        {
            // The key is set explicitly, although ExamAreaId would also be found by convention.
            // Its value comes from newid() when EF leaves the column out of the INSERT.
            entity.HasKey(e => e.ExamAreaId);

            entity.ToTable(tb => tb.HasComment("試區資料表"));

            entity.Property(e => e.ExamAreaId)
                .HasDefaultValueSql("(newid())")
                .HasComment("試區識別Id");
            entity.Property(e => e.ExamAreaName)
                .HasMaxLength(50)
                .HasComment("試區名稱");
            entity.Property(e => e.ExamAreaNo)
                .HasMaxLength(50)
                .HasComment("試區代碼");
            entity.Property(e => e.ExamCityId)
                .HasComment("考區識別Id");
            entity.Property(e => e.Id)
                .HasComment("測驗識別Id");

            // An exam area belongs to one exam city and, through Id, to one exam. Sessions hang
            // below the area, so a city's students are reached as city, area, session, student.
            entity.HasOne(d => d.ExamCity).WithMany(p => p.ExamArea)
                .HasForeignKey(d => d.ExamCityId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ExamArea_ExamCity");

            // The navigation is named IdNavigation because the foreign key property is already
            // called Id. It points to the Exam row, not to this area's own key.
            entity.HasOne(d => d.IdNavigation).WithMany(p => p.ExamArea)
                .HasForeignKey(d => d.Id)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ExamArea_Exam");
        });

        modelBuilder.Entity<ExamCity>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("考區資料表"));

            entity.Property(e => e.ExamCityId)
                .HasComment("考區代碼");
            entity.Property(e => e.ExamCityName)
                .HasMaxLength(50)
                .HasComment("考區名稱");
            entity.Property(e => e.ExamCityShortCode)
                .HasMaxLength(5)
                .HasComment("考區代碼英文");
        });

        modelBuilder.Entity<ExamDescription>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("考題說明資料表"));

            entity.Property(e => e.ExamDescriptionId)
                .HasDefaultValueSql("(newid())")
                .HasComment("考題說明識別項Id");
            entity.Property(e => e.ExamDescriptionText)
                .HasMaxLength(1024)
                .HasComment("考試說明方式文字");
            entity.Property(e => e.ExamDescriptionVoice)
                .HasMaxLength(255)
                .HasComment("考試說明方式音檔名稱");
            entity.Property(e => e.ExamQuestionId)
                .HasComment("考題識別項Id");

            entity.HasOne(d => d.ExamQuestion).WithMany(p => p.ExamDescription)
                .HasForeignKey(d => d.ExamQuestionId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ExamDescription_ExamQuestion");
        });

        modelBuilder.Entity<ExamLevel>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("考試等級資訊表"));

            entity.Property(e => e.ExamLevelId)
                .HasComment("考試等級識別Id");
            entity.Property(e => e.LevelEngName)
                .HasMaxLength(50)
                .HasComment("考試等級英文");
            entity.Property(e => e.LevelName)
                .HasMaxLength(50)
                .HasComment("考試等級中文");
        });

        modelBuilder.Entity<ExamMainTopic>(entity =>
        {
            // HasName pins the primary key constraint to its existing database name. Migrations
            // generated from this model would otherwise try to rename it, and the same reasoning
            // applies to every other HasName and HasConstraintName call here.
            entity.HasKey(e => e.ExamMainTopicId).HasName("PK__ExamMain__3214EC07EAE9C942");

            entity.ToTable(tb => tb.HasComment("考題的大題資料表"));

            entity.Property(e => e.ExamMainTopicId)
                .HasDefaultValueSql("(newid())")
                .HasComment("考題的大題識別項Id");
            entity.Property(e => e.ExamQuestionId)
                .HasComment("考題識別項Id");
            entity.Property(e => e.ExamQuestionTypeId)
                .HasComment("考試類型識別項Id");
            entity.Property(e => e.ExamSectionTypeId)
                .HasComment("測驗題型識別項Id");
            // When EF leaves MainTopicIndex out of the INSERT, the database stores 1. Because of
            // the default, EF also reads the stored value back after saving, so the entity ends up
            // with whatever number the database kept.
            entity.Property(e => e.MainTopicIndex)
                .HasDefaultValue(1)
                .HasComment("大題Id");
            entity.Property(e => e.MainTopicTitle)
                .HasMaxLength(255)
                .HasComment("大題名稱");
            entity.Property(e => e.Note)
                .HasMaxLength(255)
                .HasComment("大題說明文字補充說明(紅字)");
            // The doubled word in these property names differs from TemplateExamMainTopic, where
            // the fields are PropagandaDescriptionText and PropagandaDescriptionVoice. Copying a
            // template main topic into an exam main topic needs an explicit mapping, because names
            // do not line up.
            entity.Property(e => e.PropagandaDescriptionDescriptionText)
                .HasMaxLength(255)
                .HasComment("大題說明文字");
            entity.Property(e => e.PropagandaDescriptionDescriptionVoice)
                .HasMaxLength(255)
                .HasComment("大題說明音檔");

            // A main topic belongs to one exam question and is classified by both a question type
            // and a section type. All three parent rows must exist before the main topic is saved.
            entity.HasOne(d => d.ExamQuestion).WithMany(p => p.ExamMainTopic)
                .HasForeignKey(d => d.ExamQuestionId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ExamMainTopic_QuestionSet");

            entity.HasOne(d => d.ExamQuestionType).WithMany(p => p.ExamMainTopic)
                .HasForeignKey(d => d.ExamQuestionTypeId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ExamMainTopic_ExamQuestionType");

            entity.HasOne(d => d.ExamSectionType).WithMany(p => p.ExamMainTopic)
                .HasForeignKey(d => d.ExamSectionTypeId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ExamMainTopic_ExamSectionType");
        });

        modelBuilder.Entity<ExamQuestion>(entity =>
        {
            entity.HasKey(e => e.ExamQuestionId).HasName("PK__ExamQues__3214EC073CE2DA34");

            entity.ToTable(tb => tb.HasComment("考題資料表"));

            entity.Property(e => e.ExamQuestionId)
                .HasDefaultValueSql("(newid())")
                .HasComment("考題識別項Id");
            // getdate() fills CreateTime with the database server's local time when EF leaves the
            // column out. The value is not UTC, so comparing it with DateTime.UtcNow on the
            // application side can be off by the server's offset.
            entity.Property(e => e.CreateTime)
                .HasDefaultValueSql("(getdate())")
                .HasColumnType("datetime")
                .HasComment("建立時間");
            // Without an explicit value, the database sets a 10-second device recording time and
            // EF reads it back after the insert, so the tracked entity shows 10 once SaveChanges
            // returns.
            entity.Property(e => e.DeviceRecordSeconds)
                .HasDefaultValue(10)
                .HasComment("裝置測試音檔錄製時間");
            // The status codes are 0 for unfinished, 1 for finished and 2 for in editing. Code
            // that lists questions ready for use must test for 1 and not for any non-zero value.
            entity.Property(e => e.ExamDesignStatus)
                .HasComment("考題編制狀態 0: 未完成 1:已完成 2編輯中");
            entity.Property(e => e.ExamDeviceTestText)
                .HasMaxLength(255)
                .HasComment("裝置測試文字");
            entity.Property(e => e.ExamDeviceTestVoice)
                .HasMaxLength(255)
                .HasComment("裝置測試音檔名稱");
            entity.Property(e => e.ExamLevelId)
                .HasComment("考試級別代碼識別Id");
            entity.Property(e => e.ExamTypeId)
                .HasComment("語言別代碼識別Id");
            entity.Property(e => e.ExamVersion)
                .HasMaxLength(255)
                .HasComment("考題別（Ex.A卷、B卷）");
            entity.Property(e => e.Id)
                .HasComment("測驗識別項Id");

            entity.HasOne(d => d.ExamLevel).WithMany(p => p.ExamQuestion)
                .HasForeignKey(d => d.ExamLevelId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ExamQuestion_ExamLevel");

            entity.HasOne(d => d.ExamType).WithMany(p => p.ExamQuestion)
                .HasForeignKey(d => d.ExamTypeId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ExamQuestion_ExamType");

            entity.HasOne(d => d.IdNavigation).WithMany(p => p.ExamQuestion)
                .HasForeignKey(d => d.Id)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ExamQuestion_Exam");
        });

        modelBuilder.Entity<ExamQuestionType>(entity =>
        {
            entity.HasKey(e => e.ExamQuestionTypeId).HasName("PK__ExamQues__798E2DCC500DEAFE");

            entity.ToTable(tb => tb.HasComment("考試類型資訊表"));

            // The key is never generated, so question type rows carry fixed ids given by the
            // caller. ExamMainTopic and TemplateExamMainTopic store those numbers, so changing a
            // row's id breaks the topics that use it.
            entity.Property(e => e.ExamQuestionTypeId)
                .ValueGeneratedNever()
                .HasComment("考試類型識別項Id");
            entity.Property(e => e.QuestionTypeName)
                .HasMaxLength(255)
                .HasComment("考試類型");
        });

        modelBuilder.Entity<ExamSectionType>(entity =>
        {
            entity.HasKey(e => e.ExamSectionTypeId).HasName("PK__ExamSect__C9D1465EAE1CD7CA");

            entity.ToTable(tb => tb.HasComment("題目類型資訊表"));

            // Section types follow the same rule: ids are fixed by hand and shared by exam and
            // template main topics.
            entity.Property(e => e.ExamSectionTypeId)
                .ValueGeneratedNever()
                .HasComment("題目類型識別項Id");
            entity.Property(e => e.SectionTypeName)
                .HasMaxLength(100)
                .HasComment("題目類型");
        });

        modelBuilder.Entity<ExamSubTopic>(entity =>
        {
            entity.HasKey(e => e.ExamSubTopicId).HasName("PK__ExamSubT__3214EC075425253F");

            entity.ToTable(tb => tb.HasComment("考題的小題資料表"));

            entity.Property(e => e.ExamSubTopicId)
                .HasDefaultValueSql("(newid())")
                .HasComment("考題的小題識別項Id");
            entity.Property(e => e.AnswerTime)
                .HasComment("作答時間");
            entity.Property(e => e.Description)
                .HasMaxLength(255)
                .HasComment("小題說明文字");
            entity.Property(e => e.ExamMainTopicId)
                .HasComment("考題的大題識別項Id");
            entity.Property(e => e.ReadyTime)
                .HasComment("備答/閱讀時間");
            entity.Property(e => e.SubTopicIndex)
                .HasDefaultValue(1)
                .HasComment("小題Id");
            entity.Property(e => e.SubTopicTitle)
                .HasMaxLength(255)
                .HasComment("小題名稱");

            entity.HasOne(d => d.ExamMainTopic).WithMany(p => p.ExamSubTopic)
                .HasForeignKey(d => d.ExamMainTopicId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ExamSubTopic_MainTopic");
        });

        modelBuilder.Entity<ExamSurvey>(entity =>
        {
            entity.HasKey(e => e.ExamSurveyId).HasName("PK_ExamSurveyMapping");

            entity.ToTable(tb => tb.HasComment("測驗與問券範本對應表"));

            // The unique index allows at most one survey mapping per exam and exam level. Adding a
            // second mapping for the same pair makes SaveChanges throw a DbUpdateException, so
            // code that changes a template must update the existing row.
            entity.HasIndex(e => new { e.ExamId, e.ExamLevelId }, "UQ_ExamSurveyMapping_ExamId_ExamLevelId").IsUnique();

            entity.Property(e => e.ExamSurveyId)
                .HasComment("主鍵，自動遞增");
            entity.Property(e => e.CreatedAt)
                .HasDefaultValueSql("(getdate())")
                .HasComment("建立時間");
            entity.Property(e => e.ExamId)
                .HasComment("測驗識別Id");
            entity.Property(e => e.ExamLevelId)
                .HasComment("考券等級識別Id");
            entity.Property(e => e.SurveyTemplateId)
                .HasComment("對應問券範本識別Id");

            entity.HasOne(d => d.Exam).WithMany(p => p.ExamSurvey)
                .HasForeignKey(d => d.ExamId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ExamSurveyMapping_Exam");

            entity.HasOne(d => d.ExamLevel).WithMany(p => p.ExamSurvey)
                .HasForeignKey(d => d.ExamLevelId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ExamSurveyMapping_ExamLevel");

            // Each mapping points to one survey template. Several exams or levels can share the
            // same template, because only the pair of exam and level is unique.
            entity.HasOne(d => d.SurveyTemplate).WithMany(p => p.ExamSurvey)
                .HasForeignKey(d => d.SurveyTemplateId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ExamSurveyMapping_SurveyTemplate");
        });

        modelBuilder.Entity<ExamSystemImport>(entity =>
        {
            entity.HasKey(e => e.ExamSystemImportId);

            entity.ToTable(tb => tb.HasComment("資料匯入紀錄資料表"));

            entity.Property(e => e.ExamSystemImportId)
                .HasDefaultValueSql("(newid())")
                .HasComment("資料匯入紀錄識別Id");
            entity.Property(e => e.ErrorMsg)
                .HasMaxLength(512)
                .HasComment("錯誤訊息");
            entity.Property(e => e.Id)
                .HasComment("測驗識別Id");
            entity.Property(e => e.ImportResult)
                .HasComment("匯入結果");
            entity.Property(e => e.UpdateTime)
                .HasColumnType("datetime")
                .HasComment("更新時間");
            entity.Property(e => e.UpdateUserId)
                .HasMaxLength(128)
                .HasComment("更新識別Id");
        });

        modelBuilder.Entity<ExamTitle>(entity =>
        {
            // The key has a constraint name that differs from the table name. It is kept as it
            // stands so that the model matches the database.
            entity.HasKey(e => e.ExamTitleId).HasName("PK_DialectM");

            entity.ToTable(tb => tb.HasComment("族別資訊表"));

            entity.Property(e => e.ExamTitleId)
                .HasComment("族別代碼識別Id");
            entity.Property(e => e.ExamTitleName)
                .HasMaxLength(50)
                .HasComment("族別名稱");
        });

        modelBuilder.Entity<ExamType>(entity =>
        {
            entity.HasKey(e => e.ExamTypeId).HasName("PK_DialectS");

            entity.ToTable(tb => tb.HasComment("語言別資訊表"));

            entity.Property(e => e.ExamTypeId)
                .HasComment("語言別代碼識別Id");
            entity.Property(e => e.ExamTitleId)
                .HasComment("族別代碼");
            entity.Property(e => e.ExamTypeName)
                .HasMaxLength(50)
                .HasComment("語言別名稱");

            // Each exam type belongs to one exam title through ExamTitleId. ExamQuestion in turn
            // points to ExamType, so a question's title is reached as question, type, title.
            entity.HasOne(d => d.ExamTitle).WithMany(p => p.ExamType)
                .HasForeignKey(d => d.ExamTitleId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_ExamType_ExamTitle");
        });

        // Each report keeps the licence number, student name, place and section as its own text
        // columns. A report can therefore be read on its own, and View_ExceptionReport adds the
        // exam columns to it.
        modelBuilder.Entity<ExceptionReport>(entity =>
        {
            entity.HasKey(e => e.ExceptionReportId);

            entity.ToTable(tb => tb.HasComment("異常狀況報告資料表"));

            entity.Property(e => e.ExceptionReportId)
                .HasDefaultValueSql("(newid())")
                .HasComment("異常狀況報告識別Id");
            entity.Property(e => e.ExamLicenseNo)
                .HasMaxLength(50)
                .HasComment("准考證號");
            entity.Property(e => e.ExamPlaceCode)
                .HasMaxLength(128)
                .HasComment("試場編號");
            entity.Property(e => e.ExamPlaceName)
                .HasMaxLength(50)
                .HasComment("試場名稱");
            // The description allows only 50 characters. Longer text is rejected by the database
            // when saved, not cut short, so callers must trim or check the length first.
            entity.Property(e => e.ExceptionDescription)
                .HasMaxLength(50)
                .HasComment("異常狀況描述");
            entity.Property(e => e.ExceptionTypeId)
                .HasComment("違規類型");
            entity.Property(e => e.Id)
                .HasComment("測驗Id");
            entity.Property(e => e.ReportTime)
                .HasColumnType("datetime")
                .HasComment("回報時間");
            entity.Property(e => e.ReportUser)
                .HasMaxLength(128)
                .HasComment("回報人員");
            entity.Property(e => e.Section)
                .HasComment("場次");
            entity.Property(e => e.SectionName)
                .HasMaxLength(128)
                .HasComment("場次名稱");
            entity.Property(e => e.SessionId)
                .HasComment("節次Id");
            entity.Property(e => e.StudentName)
                .HasMaxLength(50)
                .HasComment("考生姓名");
        });

        modelBuilder.Entity<InvigilateType>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("監試人員帳號類型資訊表"));

            entity.Property(e => e.InvigilateTypeId)
                .HasComment("監試人員帳號類型識別Id");
            entity.Property(e => e.InvigilateTypeName)
                .HasMaxLength(50)
                .HasComment("監試人員帳號類型");
        });

        modelBuilder.Entity<QuestionContentType>(entity =>
        {
            entity.HasKey(e => e.QuestionContentTypeId).HasName("PK__Question__C957A73B4B3488D4");

            entity.ToTable(tb => tb.HasComment("小題內容類型資訊表"));

            entity.Property(e => e.QuestionContentTypeId)
                .ValueGeneratedNever()
                .HasComment("小題內容類型識別項Id");
            entity.Property(e => e.ContentTypeName)
                .HasMaxLength(50)
                .HasComment("內容類型");
        });

        modelBuilder.Entity<SFTPUploadLog>(entity =>
        {
            // The table keeps its default name from the DbSet, while the primary key uses the
            // explicit name PK_SFTPLog. Each upload row gets a newid() key when EF leaves the
            // column out.
            entity.HasKey(e => e.SFTPUploadLogId).HasName("PK_SFTPLog");

            entity.Property(e => e.SFTPUploadLogId).HasDefaultValueSql("(newid())");
            entity.Property(e => e.BaseFolder).HasMaxLength(255);
            entity.Property(e => e.ExamAreaCode).HasMaxLength(50);
            entity.Property(e => e.ExamLicenseNo)
                .HasMaxLength(50)
                .HasComment("准考證號碼");
            entity.Property(e => e.FilePath).HasMaxLength(255);
            // UploadTime is stored as datetime, with the same rounding and lower date limit as the
            // other datetime columns.
            entity.Property(e => e.UploadTime).HasColumnType("datetime");
        });

        modelBuilder.Entity<Session>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("場次資料表"));

            // Session keys are assigned by the caller. Students refer to them through SessionId,
            // so the session must be saved before or together with its students.
            entity.Property(e => e.SessionId)
                .ValueGeneratedNever()
                .HasComment("場次識別Id");
            entity.Property(e => e.AdmittanceTime)
                .HasComment("進場時間");
            // The count columns, such as registered, missed and retest students, are plain stored
            // numbers. Nothing in this model recomputes them from Student rows, so code that
            // changes students must update these counts itself.
            entity.Property(e => e.ApplyReTestStudents)
                .HasComment("申請重測人數");
            entity.Property(e => e.ConnectionStatus)
                .HasComment("連線狀態 0未連線 1已連線");
            entity.Property(e => e.EndTime)
                .HasComment("結束時間");
            entity.Property(e => e.ExamAreaId)
                .HasComment("試區識別Id");
            entity.Property(e => e.ExamLevelRemark)
                .HasMaxLength(50)
                .HasComment("級別備註");
            entity.Property(e => e.ExamRoomName)
                .HasMaxLength(50)
                .HasComment("試場名稱");
            entity.Property(e => e.ExamRoomNo)
                .HasMaxLength(50)
                .HasComment("試場代碼");
            entity.Property(e => e.ExchangeTime)
                .HasComment("換場時間");
            entity.Property(e => e.MissedStudents)
                .HasComment("缺考人數");
            entity.Property(e => e.MonitorTime)
                .HasComment("監控登入");
            entity.Property(e => e.ReTestStudents)
                .HasComment("重測人數");
            entity.Property(e => e.RegisteredStudents)
                .HasComment("應到人數");
            entity.Property(e => e.SessionName)
                .HasMaxLength(50)
                .HasComment("場次名稱");
            entity.Property(e => e.SessionNo)
                .HasMaxLength(50)
                .HasComment("考試場次");
            entity.Property(e => e.ShouldStudents)
                .HasComment("實到人數");
            entity.Property(e => e.StartTime)
                .HasComment("開始時間");
            entity.Property(e => e.WarnningStatusReports)
                .HasComment("異常狀況回報數量");

            // Each session belongs to one exam area; ClientSetNull applies as for the other
            // relationships, so an area with sessions still in the database cannot be deleted.
            entity.HasOne(d => d.ExamArea).WithMany(p => p.Session)
                .HasForeignKey(d => d.ExamAreaId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Session_ExamArea");
        });

        modelBuilder.Entity<Student>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("考生資料表"));

            entity.Property(e => e.StudentId)
                .ValueGeneratedNever()
                .HasComment("考生識別Id");
            // The default expression gives Category a value of 0 when EF leaves it out; since the
            // column is text of up to 20 characters, the database stores that number in text form.
            entity.Property(e => e.Category)
                .HasMaxLength(20)
                .HasDefaultValueSql("((0))")
                .HasComment("類別");
            entity.Property(e => e.ComputerId)
                .HasComment("考生機序號");
            entity.Property(e => e.ExamLevelId)
                .HasComment("級別代碼識別Id");
            entity.Property(e => e.ExamLicenseNo)
                .HasMaxLength(50)
                .HasComment("准考證號碼");
            entity.Property(e => e.ExamQuestion)
                .HasMaxLength(128)
                .HasComment("考題");
            entity.Property(e => e.ExamTypeId)
                .HasComment("語言別代碼識別Id");
            entity.Property(e => e.IsDisability)
                .HasComment("是否為身障");
            entity.Property(e => e.IsInstantAssessment)
                .HasComment("是否為即測即評");
            entity.Property(e => e.IsRepeat)
                .HasComment("是否報讀");
            // JoinStatus codes: 0 not yet arrived, 1 absent, 2 present, 3 violation, 4 retest.
            // Views and counts that group students by attendance depend on these exact numbers.
            entity.Property(e => e.JoinStatus)
                .HasComment("到考紀錄 0:未到考 1:缺考 2:已到考 3:違規 4:重測");
            entity.Property(e => e.SessionId)
                .HasComment("場次識別Id");
            entity.Property(e => e.Sex)
                .HasComment("性別 1男生 2女生");
            entity.Property(e => e.StudentIdentity)
                .HasMaxLength(50)
                .HasComment("身份別");
            entity.Property(e => e.StudentName)
                .HasMaxLength(50)
                .HasComment("考生姓名");

            // A student belongs to one session through SessionId, so the student's area, city and
            // exam are reached through that session, as View_Student does.
            entity.HasOne(d => d.Session).WithMany(p => p.Student)
                .HasForeignKey(d => d.SessionId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Student_Session");
        });

        modelBuilder.Entity<SurveyTemplate>(entity =>
        {
            // A template holds its questions through SurveyTemplateQuestion and is chosen per exam
            // and level through ExamSurvey. IsActive and IsDelete are separate flags, so code that
            // lists usable templates must check both.
            entity.ToTable(tb => tb.HasComment("問卷範本；每個考試級別與子類型對應一筆"));

            entity.Property(e => e.SurveyTemplateId)
                .HasComment("主鍵，自動遞增");
            entity.Property(e => e.CreatedAt)
                .HasDefaultValueSql("(getdate())")
                .HasComment("建立時間");
            // The true default applies only when the column is left out of the INSERT. Entity
            // Framework leaves it out when the value is true and sends false, so an inactive
            // template is stored as inactive on its first save.
            entity.Property(e => e.IsActive)
                .HasDefaultValue(true)
                .HasComment("是否啟用：1=使用此版本，0=停用保留舊版");
            entity.Property(e => e.IsDelete)
                .HasComment("是否刪除：1=已刪除，0=正常");
            entity.Property(e => e.SurveyDesc)
                .HasMaxLength(4000)
                .HasComment("問卷說明文字，顯示在題目之前的引言段落");
            // EF leaves a string out of the INSERT when it is null, so a template saved without a
            // title gets the database default title, and EF reads that value back.
            entity.Property(e => e.SurveyTitle)
                .HasMaxLength(100)
                .HasDefaultValue("問卷")
                .HasComment("問卷標題，顯示在問卷頁面上方");
            entity.Property(e => e.TemplateName)
                .HasMaxLength(100)
                .HasComment("問卷範本名稱");
            // getdate() runs only on INSERT. After a later update, UpdatedAt keeps its old value
            // unless the saving code sets it, as the column comment requires.
            entity.Property(e => e.UpdatedAt)
                .HasDefaultValueSql("(getdate())")
                .HasComment("最後修改時間，管理者儲存時更新");
        });

        modelBuilder.Entity<SurveyTemplateOption>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("題目專屬選項；當題目不引用共用選項組或需要覆蓋時使用"));

            entity.Property(e => e.Id)
                .HasComment("主鍵，自動遞增");
            entity.Property(e => e.IsOther)
                .HasComment("是否為其他選項：1=勾選時附加文字輸入框");
            entity.Property(e => e.OptionContent)
                .HasMaxLength(300)
                .HasComment("選項文字");
            entity.Property(e => e.OptionTag)
                .HasMaxLength(10)
                .HasDefaultValue("")
                .HasComment("選項標籤，如 A/B/C，用於答案記錄");
            entity.Property(e => e.QuestionId)
                .HasComment("所屬題目，參照 SurveyTemplateQuestion.Id");
            entity.Property(e => e.SortOrder)
                .HasComment("選項排列順序");

            // Options belong to one template question. SortOrder sets their order, and OptionTag
            // is the value recorded as the answer, so changing a tag changes how earlier answers
            // read.
            entity.HasOne(d => d.Question).WithMany(p => p.SurveyTemplateOption)
                .HasForeignKey(d => d.QuestionId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_SurveyTemplateOption_Question");
        });

        modelBuilder.Entity<SurveyTemplateQuestion>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("問卷題目；每筆對應範本中的一道題"));

            // The index on TemplateId and SortOrder is not unique. Two questions in one template
            // may share a SortOrder, and their relative order is then not defined unless the query
            // adds another sort key.
            entity.HasIndex(e => new { e.TemplateId, e.SortOrder }, "IX_SurveyTemplateQuestion_TemplateId_SortOrder");

            entity.Property(e => e.Id)
                .HasComment("主鍵，自動遞增");
            entity.Property(e => e.AllowOther)
                .HasComment("是否允許其他填寫框，搭配選項的 IsOther 使用");
            entity.Property(e => e.DisplayIndex)
                .HasComment("題目顯示題號（1,2,3...），用於 UI 顯示與答案對應");
            entity.Property(e => e.IsRequired)
                .HasDefaultValue(true)
                .HasComment("是否必填：1=必填，送出時驗證");
            entity.Property(e => e.QuestionContent)
                .HasMaxLength(500)
                .HasComment("題目文字，如「請問您的原住民身分是來自於？」");
            // Type 3 is a block of candidate identity details rather than a question with options.
            // Code that renders or checks answers has to branch on all four values.
            entity.Property(e => e.QuestionType)
                .HasComment("題型：0=單選 1=多選 2=填空 3=考生身分資訊區塊");
            // SortOrder and DisplayIndex are kept separate: reordering questions changes SortOrder
            // only, so answers stored against DisplayIndex stay matched to the same question.
            entity.Property(e => e.SortOrder)
                .HasComment("題目實際排列順序，管理者可調整而不影響 DisplayIndex");
            entity.Property(e => e.TemplateId)
                .HasComment("所屬問卷範本，參照 SurveyTemplate.Id");

            entity.HasOne(d => d.Template).WithMany(p => p.SurveyTemplateQuestion)
                .HasForeignKey(d => d.TemplateId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_SurveyTemplateQuestion_Template");
        });

        // Each teacher has one invigilation type, 1 general or 2 technical according to the column
        // comment. The key comes from newid() when EF leaves it out.
        modelBuilder.Entity<Teacher>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("監試人員資料表"));

            entity.Property(e => e.TeacherId)
                .HasDefaultValueSql("(newid())")
                .HasComment("監試人員識別Id");
            entity.Property(e => e.Account)
                .HasMaxLength(50)
                .HasComment("帳號");
            entity.Property(e => e.AccountKey)
                .HasMaxLength(128)
                .HasComment("登入碼");
            entity.Property(e => e.CreateTime)
                .HasColumnType("datetime")
                .HasComment("建立時間");
            entity.Property(e => e.ExamAreaId)
                .HasComment("試區識別Id");
            entity.Property(e => e.InvigilateTypeId)
                .HasComment("1.一般 2.技術");
            entity.Property(e => e.TeacherName)
                .HasMaxLength(50)
                .HasComment("監試人員名稱");

            entity.HasOne(d => d.InvigilateType).WithMany(p => p.Teacher)
                .HasForeignKey(d => d.InvigilateTypeId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Teacher_InvigilateType");
        });

        modelBuilder.Entity<TemplateContenOption>(entity =>
        {
            // The key name TemplateContentOptionId does not match the type name
            // TemplateContenOption plus "Id", so convention would not find it, and HasKey is
            // required.
            entity.HasKey(e => e.TemplateContentOptionId);

            entity.ToTable(tb => tb.HasComment("小題內容範本資訊表"));

            entity.Property(e => e.TemplateContentOptionId)
                .HasDefaultValueSql("(newid())")
                .HasComment("小題內容識別項Id");
            entity.Property(e => e.ContentOptionIndex)
                .HasDefaultValue(1)
                .HasComment("小題Index");
            // Template content adds type 3 for read-aloud content. Exam content options list only
            // 1 and 2, so copying a type 3 row into ContentOption produces a value the exam side
            // does not list.
            entity.Property(e => e.ContentOptionTypeId)
                .HasComment("小題類型(1=題目,2=選項,3=報讀)");
            entity.Property(e => e.Description)
                .HasMaxLength(1024)
                .HasComment("小題內容說明");
            entity.Property(e => e.QuestionContentTypeId)
                .HasComment("小題內容類型");
            entity.Property(e => e.Repeat)
                .HasComment("小題內容重複播放次數");
            entity.Property(e => e.SubTopicContent)
                .HasMaxLength(255)
                .HasComment("小題內容");
            entity.Property(e => e.TemplateExamSubTopicId)
                .HasComment("小題識別項Id");

            entity.HasOne(d => d.QuestionContentType).WithMany(p => p.TemplateContenOption)
                .HasForeignKey(d => d.QuestionContentTypeId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_TemplateContenOption_QuestionContentType");

            // Template content belongs to one template sub topic, and the chain continues as
            // template question, template main topic, template sub topic and template content.
            entity.HasOne(d => d.TemplateExamSubTopic).WithMany(p => p.TemplateContenOption)
                .HasForeignKey(d => d.TemplateExamSubTopicId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_TemplateContenOption_TemplateExamSubTopic");
        });

        modelBuilder.Entity<TemplateExamDescription>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("考題說明範本資訊表"));

            entity.Property(e => e.TemplateExamDescriptionId)
                .HasDefaultValueSql("(newid())")
                .HasComment("範本考題說明識別項Id");
            entity.Property(e => e.ExamDescriptionText)
                .HasMaxLength(1024)
                .HasComment("考試說明方式文字");
            entity.Property(e => e.ExamDescriptionVoice)
                .HasMaxLength(255)
                .HasComment("考試說明方式音檔名稱");
            entity.Property(e => e.TemplateExamQuestionId)
                .HasComment("範本考題識別項Id");

            // A template description belongs to one template question, in the same way
            // ExamDescription belongs to an exam question.
            entity.HasOne(d => d.TemplateExamQuestion).WithMany(p => p.TemplateExamDescription)
                .HasForeignKey(d => d.TemplateExamQuestionId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_TemplateExamDescription_TemplateExamQuestion");
        });

        modelBuilder.Entity<TemplateExamMainTopic>(entity =>
        {
            entity.HasKey(e => e.TemplateExamMainTopicId).HasName("PK__ExamMain__3185457A114BEF88");

            entity.ToTable(tb => tb.HasComment("考題的大題範本資訊表"));

            entity.Property(e => e.TemplateExamMainTopicId)
                .HasDefaultValueSql("(newid())")
                .HasComment("範本考題的大題識別項Id");
            entity.Property(e => e.ExamQuestionTypeId)
                .HasComment("考試類型識別項Id");
            entity.Property(e => e.ExamSectionTypeId)
                .HasComment("測驗題型識別項Id");
            entity.Property(e => e.MainTopicIndex)
                .HasDefaultValue(1)
                .HasComment("大題Id");
            entity.Property(e => e.MainTopicTitle)
                .HasMaxLength(255)
                .HasComment("大題名稱");
            entity.Property(e => e.Note)
                .HasMaxLength(255)
                .HasComment("題目補充說明(紅字)");
            entity.Property(e => e.PropagandaDescriptionText)
                .HasMaxLength(255)
                .HasComment("大題說明文字");
            entity.Property(e => e.PropagandaDescriptionVoice)
                .HasMaxLength(255)
                .HasComment("大題說明音檔");
            entity.Property(e => e.TemplateExamQuestionId)
                .HasComment("範本考題識別項Id");

            // These two foreign keys keep the database's own constraint names. They point to the
            // same question type and section type tables that ExamMainTopic uses, so both sides
            // share one set of lookup ids.
            entity.HasOne(d => d.ExamQuestionType).WithMany(p => p.TemplateExamMainTopic)
                .HasForeignKey(d => d.ExamQuestionTypeId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK__ExamMainT__ExamQ__361203C5");

            entity.HasOne(d => d.ExamSectionType).WithMany(p => p.TemplateExamMainTopic)
                .HasForeignKey(d => d.ExamSectionTypeId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK__ExamMainT__ExamS__370627FE");

            entity.HasOne(d => d.TemplateExamQuestion).WithMany(p => p.TemplateExamMainTopic)
                .HasForeignKey(d => d.TemplateExamQuestionId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_TemplateExamMainTopic_TemplateExamQuestion");
        });

        // A template question keys only an exam level; unlike ExamQuestion, this model gives it no
        // exam type or exam link, so one template can serve any exam at its level.
        modelBuilder.Entity<TemplateExamQuestion>(entity =>
        {
            entity.HasKey(e => e.TemplateExamQuestionId).HasName("PK__ExamQues__EFAED846455D568C");

            entity.ToTable(tb => tb.HasComment("考題範本資訊表"));

            entity.Property(e => e.TemplateExamQuestionId)
                .HasDefaultValueSql("(newid())")
                .HasComment("範本考題識別項Id");
            entity.Property(e => e.CreateTime)
                .HasDefaultValueSql("(getdate())")
                .HasColumnType("datetime")
                .HasComment("建立時間");
            // The defaults match ExamQuestion: 10 recording seconds and a getdate() creation time,
            // each read back after the insert.
            entity.Property(e => e.DeviceRecordSeconds)
                .HasDefaultValue(10)
                .HasComment("裝置測試音檔錄製時間");
            entity.Property(e => e.ExamDeviceTestText)
                .HasMaxLength(255)
                .HasComment("裝置測試文字");
            entity.Property(e => e.ExamDeviceTestVoice)
                .HasMaxLength(255)
                .HasComment("裝置測試音檔名稱");
            entity.Property(e => e.ExamLevelId)
                .HasComment("考試級別代碼識別Id");
            entity.Property(e => e.ExamVersion)
                .HasMaxLength(255)
                .HasComment("考題別（Ex.A卷、B卷）");

            entity.HasOne(d => d.ExamLevel).WithMany(p => p.TemplateExamQuestion)
                .HasForeignKey(d => d.ExamLevelId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_TemplateExamQuestion_ExamLevel");
        });

        modelBuilder.Entity<TemplateExamSubTopic>(entity =>
        {
            entity.HasKey(e => e.TemplateExamSubTopicId).HasName("PK__ExamSubT__A35AE3AF6C3363D0");

            // Sub topic templates hold answer and ready times alongside their titles. Copying them
            // into ExamSubTopic keeps the same field names, unlike the main topic propaganda
            // fields.
            entity.ToTable(tb => tb.HasComment("考題的小提範本資訊表"));

            entity.Property(e => e.TemplateExamSubTopicId)
                .HasDefaultValueSql("(newid())")
                .HasComment("範本考題的小題識別項Id");
            entity.Property(e => e.AnswerTime)
                .HasComment("作答時間");
            entity.Property(e => e.Description)
                .HasMaxLength(255)
                .HasComment("小題說明文字");
            entity.Property(e => e.ReadyTime)
                .HasComment("備答/閱讀時間");
            entity.Property(e => e.SubTopicIndex)
                .HasDefaultValue(1)
                .HasComment("小題Id");
            entity.Property(e => e.SubTopicTitle)
                .HasMaxLength(255)
                .HasComment("小題名稱");
            entity.Property(e => e.TemplateExamMainTopicId)
                .HasComment("範本考題的大題識別項Id");

            // Each template sub topic belongs to one template main topic; its content options and
            // topic answers point back to it, so it must be saved before them.
            entity.HasOne(d => d.TemplateExamMainTopic).WithMany(p => p.TemplateExamSubTopic)
                .HasForeignKey(d => d.TemplateExamMainTopicId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_TemplateExamSubTopic_TemplateExamMainTopic");
        });

        modelBuilder.Entity<TemplateTopicAnswer>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("考題的小題宣導語範本資訊表"));

            entity.Property(e => e.TemplateTopicAnswerId)
                .HasDefaultValueSql("(newid())")
                .HasComment("範本考題的小題宣導語識別項Id");
            entity.Property(e => e.DescriptionText)
                .HasMaxLength(255)
                .HasComment("宣導語說明文字");
            // Description type 1 is a sub topic prompt and 2 is an answering prompt, so one sub
            // topic can hold both kinds in the same table.
            entity.Property(e => e.DescriptionType)
                .HasComment("宣導語類型(1=小題,2=作答)");
            entity.Property(e => e.DescriptionVoice)
                .HasMaxLength(255)
                .HasComment("宣導語音檔名稱");
            entity.Property(e => e.TemplateExamSubTopicId)
                .HasComment("範本考題的小題識別項Id");

            entity.HasOne(d => d.TemplateExamSubTopic).WithMany(p => p.TemplateTopicAnswer)
                .HasForeignKey(d => d.TemplateExamSubTopicId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_TemplateTopicAnswer_TemplateExamSubTopic");
        });

        modelBuilder.Entity<Token>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("帳號權杖資料表"));

            // The token key is assigned by the caller, like the other ValueGeneratedNever keys; no
            // other columns of this table are configured here.
            entity.Property(e => e.TokenId).ValueGeneratedNever();
        });

        modelBuilder.Entity<TopicAnswer>(entity =>
        {
            entity.ToTable(tb => tb.HasComment("考題的小題宣導語資料表"));

            entity.Property(e => e.TopicAnswerId)
                .HasDefaultValueSql("(newid())")
                .HasComment("考題的小題宣導語識別項Id");
            entity.Property(e => e.DescriptionText)
                .HasMaxLength(255)
                .HasComment("宣導語說明文字");
            entity.Property(e => e.DescriptionType)
                .HasComment("宣導語類型(1=小題,2=作答)");
            entity.Property(e => e.DescriptionVoice)
                .HasMaxLength(255)
                .HasComment("宣導語音檔名稱");
            entity.Property(e => e.ExamSubTopicId)
                .HasComment("考題的小題識別項Id");
            entity.Property(e => e.IsEdit)
                .HasComment("是否修改");

            // Topic answers belong to one exam sub topic, next to its content options; deleting
            // the sub topic fails while either set still has rows in the database.
            entity.HasOne(d => d.ExamSubTopic).WithMany(p => p.TopicAnswer)
                .HasForeignKey(d => d.ExamSubTopicId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_TopicAnswer_ExamSubTopic");
        });

        modelBuilder.Entity<View_ContentOption>(entity =>
        {
            // Keyless types are never tracked: each query returns new objects, rows with equal
            // values are not merged, and changes to them are never saved. ToView points queries at
            // the named view instead of a table.
            entity.HasNoKey().ToView("View_ContentOption");

            entity.Property(e => e.ContentOptionId)
                .HasComment("小題內容識別項Id");
            entity.Property(e => e.ContentOptionIndex)
                .HasComment("小題Index");
            entity.Property(e => e.ContentOptionTypeId)
                .HasComment("小題類型(1=題目,2=選項)");
            entity.Property(e => e.Description)
                .HasMaxLength(1024)
                .HasComment("小題內容說明");
            // Length settings on view columns do not limit anything stored, because views are
            // read-only here. They set the parameter type EF uses, so filtering on ExamId sends an
            // nvarchar(128) parameter that matches the column.
            entity.Property(e => e.ExamId)
                .HasMaxLength(128);
            entity.Property(e => e.ExamName)
                .HasMaxLength(128);
            entity.Property(e => e.ExamSubTopicId)
                .HasComment("小題識別項Id");
            entity.Property(e => e.ExamTitleName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamTypeName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamVersion)
                .HasMaxLength(255);
            entity.Property(e => e.LevelName)
                .HasMaxLength(50);
            entity.Property(e => e.QuestionContentTypeId)
                .HasComment("小題內容類型");
            entity.Property(e => e.Repeat)
                .HasComment("小題內容重複播放次數");
            // The length matches ContentOption.SubTopicContent, so this view returns the full exam
            // content and not the shorter template form.
            entity.Property(e => e.SubTopicContent)
                .HasMaxLength(4000)
                .HasComment("小題內容");
        });

        modelBuilder.Entity<View_ExamArea>(entity =>
        {
            entity.HasNoKey().ToView("View_ExamArea");

            entity.Property(e => e.ExamAreaName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamAreaNo)
                .HasMaxLength(50);
            entity.Property(e => e.ExamCityName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamCityShortCode)
                .HasMaxLength(5);
            entity.Property(e => e.ExamId)
                .HasMaxLength(128);
            entity.Property(e => e.ExamName)
                .HasMaxLength(128);
        });

        modelBuilder.Entity<View_ExamQuestion>(entity =>
        {
            entity.HasNoKey().ToView("View_ExamQuestion");

            // CreateTime is read as datetime, matching the ExamQuestion column it comes from.
            entity.Property(e => e.CreateTime)
                .HasColumnType("datetime");
            entity.Property(e => e.ExamDeviceTestText)
                .HasMaxLength(255);
            entity.Property(e => e.ExamDeviceTestVoice)
                .HasMaxLength(255);
            entity.Property(e => e.ExamId)
                .HasMaxLength(128);
            entity.Property(e => e.ExamName)
                .HasMaxLength(128);
            entity.Property(e => e.ExamTitleName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamTypeName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamVersion)
                .HasMaxLength(255);
            entity.Property(e => e.LevelEngName)
                .HasMaxLength(50);
            entity.Property(e => e.LevelName)
                .HasMaxLength(50);
        });

        modelBuilder.Entity<View_ExamType>(entity =>
        {
            entity.HasNoKey().ToView("View_ExamType");

            entity.Property(e => e.ExamTitleName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamTypeName)
                .HasMaxLength(50);
        });

        modelBuilder.Entity<View_ExceptionReport>(entity =>
        {
            // The view pairs report columns with exam columns such as ExamId and ExamName, so
            // reports can be filtered by exam without a join in code.
            entity.HasNoKey().ToView("View_ExceptionReport");

            entity.Property(e => e.ExamId)
                .HasMaxLength(128);
            entity.Property(e => e.ExamLicenseNo)
                .HasMaxLength(50);
            entity.Property(e => e.ExamName)
                .HasMaxLength(128);
            entity.Property(e => e.ExamPlaceCode)
                .HasMaxLength(128);
            entity.Property(e => e.ExamPlaceName)
                .HasMaxLength(50);
            entity.Property(e => e.ExceptionDescription)
                .HasMaxLength(50);
            entity.Property(e => e.ReportTime)
                .HasColumnType("datetime");
            entity.Property(e => e.ReportUser)
                .HasMaxLength(128);
            entity.Property(e => e.SectionName)
                .HasMaxLength(128);
            entity.Property(e => e.StudentName)
                .HasMaxLength(50);
        });

        modelBuilder.Entity<View_MainTopicQuestion>(entity =>
        {
            entity.HasNoKey().ToView("View_MainTopicQuestion");

            entity.Property(e => e.Description)
                .HasMaxLength(255);
            entity.Property(e => e.ExamVersion)
                .HasMaxLength(255);
            entity.Property(e => e.MainTopicTitle)
                .HasMaxLength(255);
            entity.Property(e => e.Note)
                .HasMaxLength(255);
            entity.Property(e => e.PropagandaDescriptionDescriptionText)
                .HasMaxLength(255);
            entity.Property(e => e.PropagandaDescriptionDescriptionVoice)
                .HasMaxLength(255);
            entity.Property(e => e.QuestionTypeName)
                .HasMaxLength(255);
            entity.Property(e => e.SectionTypeName)
                .HasMaxLength(100);
            entity.Property(e => e.SubTopicTitle)
                .HasMaxLength(255);
        });

        modelBuilder.Entity<View_Session>(entity =>
        {
            entity.HasNoKey().ToView("View_Session");

            entity.Property(e => e.ExamAreaName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamAreaNo)
                .HasMaxLength(50);
            entity.Property(e => e.ExamCityName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamCityShortCode)
                .HasMaxLength(5);
            entity.Property(e => e.ExamId)
                .HasMaxLength(128);
            entity.Property(e => e.ExamLevelRemark)
                .HasMaxLength(50);
            entity.Property(e => e.ExamName)
                .HasMaxLength(128);
            entity.Property(e => e.ExamRoomName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamRoomNo)
                .HasMaxLength(50);
            entity.Property(e => e.SessionName)
                .HasMaxLength(50);
            entity.Property(e => e.SessionNo)
                .HasMaxLength(50);
            entity.Property(e => e.UpdateUserId)
                .HasMaxLength(128);
        });

        modelBuilder.Entity<View_Student>(entity =>
        {
            // The view flattens the student, session, area, city, exam, level and type data into
            // one row per result, which saves loading the Student, Session and ExamArea chain
            // separately.
            entity.HasNoKey().ToView("View_Student");

            entity.Property(e => e.Category)
                .HasMaxLength(20);
            entity.Property(e => e.ExamAreaName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamAreaNo)
                .HasMaxLength(50);
            entity.Property(e => e.ExamCityName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamCityShortCode)
                .HasMaxLength(5);
            entity.Property(e => e.ExamId)
                .HasMaxLength(128);
            entity.Property(e => e.ExamLevelRemark)
                .HasMaxLength(50);
            entity.Property(e => e.ExamLicenseNo)
                .HasMaxLength(50);
            entity.Property(e => e.ExamName)
                .HasMaxLength(128);
            entity.Property(e => e.ExamQuestion)
                .HasMaxLength(128);
            entity.Property(e => e.ExamRoomName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamRoomNo)
                .HasMaxLength(50);
            entity.Property(e => e.ExamTitleName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamTypeName)
                .HasMaxLength(50);
            entity.Property(e => e.LevelName)
                .HasMaxLength(50);
            entity.Property(e => e.SessionName)
                .HasMaxLength(50);
            entity.Property(e => e.SessionNo)
                .HasMaxLength(50);
            entity.Property(e => e.StudentIdentity)
                .HasMaxLength(50);
            entity.Property(e => e.StudentName)
                .HasMaxLength(50);
        });

        modelBuilder.Entity<View_SubTopicQuestion>(entity =>
        {
            entity.HasNoKey().ToView("View_SubTopicQuestion");

            entity.Property(e => e.Description)
                .HasMaxLength(1024);
            entity.Property(e => e.DescriptionText)
                .HasMaxLength(255);
            entity.Property(e => e.DescriptionVoice)
                .HasMaxLength(255);
            // Expr1 is kept as the column name the view returns; the property has to keep this
            // name unless HasColumnName maps it to another one.
            entity.Property(e => e.Expr1)
                .HasMaxLength(255);
            entity.Property(e => e.SubTopicContent)
                .HasMaxLength(4000);
            entity.Property(e => e.SubTopicTitle)
                .HasMaxLength(255);
        });

        modelBuilder.Entity<View_Teacher>(entity =>
        {
            entity.HasNoKey().ToView("View_Teacher");

            entity.Property(e => e.Account)
                .HasMaxLength(50);
            entity.Property(e => e.AccountKey)
                .HasMaxLength(128);
            entity.Property(e => e.CreateTime)
                .HasColumnType("datetime");
            entity.Property(e => e.ExamAreaName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamAreaNo)
                .HasMaxLength(50);
            entity.Property(e => e.ExamCityName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamCityShortCode)
                .HasMaxLength(5);
            entity.Property(e => e.ExamId)
                .HasMaxLength(128);
            entity.Property(e => e.ExamName)
                .HasMaxLength(128);
            entity.Property(e => e.InvigilateTypeName)
                .HasMaxLength(50);
            entity.Property(e => e.TeacherName)
                .HasMaxLength(50);
        });

        modelBuilder.Entity<View_Template>(entity =>
        {
            entity.HasNoKey().ToView("View_Template");

            entity.Property(e => e.Description)
                .HasMaxLength(255);
            entity.Property(e => e.DescriptionText)
                .HasMaxLength(255);
            entity.Property(e => e.DescriptionVoice)
                .HasMaxLength(255);
            entity.Property(e => e.ExamDescriptionText)
                .HasMaxLength(1024);
            entity.Property(e => e.ExamDescriptionVoice)
                .HasMaxLength(255);
            entity.Property(e => e.ExamDeviceTestText)
                .HasMaxLength(255);
            entity.Property(e => e.ExamVersion)
                .HasMaxLength(255);
            // Expr1 here allows 1024 characters, unlike the 255 in View_SubTopicQuestion; each
            // view sets its own lengths for columns of the same name.
            entity.Property(e => e.Expr1)
                .HasMaxLength(1024);
            entity.Property(e => e.LevelEngName)
                .HasMaxLength(50);
            entity.Property(e => e.LevelName)
                .HasMaxLength(50);
            entity.Property(e => e.MainTopicTitle)
                .HasMaxLength(255);
            entity.Property(e => e.Note)
                .HasMaxLength(255);
            entity.Property(e => e.PropagandaDescriptionText)
                .HasMaxLength(255);
            entity.Property(e => e.PropagandaDescriptionVoice)
                .HasMaxLength(255);
            entity.Property(e => e.SubTopicContent)
                .HasMaxLength(255);
            entity.Property(e => e.SubTopicTitle)
                .HasMaxLength(255);
        });

        modelBuilder.Entity<View_TemplateExamQuestion>(entity =>
        {
            entity.HasNoKey().ToView("View_TemplateExamQuestion");

            entity.Property(e => e.CreateTime)
                .HasColumnType("datetime");
            entity.Property(e => e.ExamDeviceTestText)
                .HasMaxLength(255);
            entity.Property(e => e.ExamDeviceTestVoice)
                .HasMaxLength(255);
            entity.Property(e => e.ExamVersion)
                .HasMaxLength(255);
            entity.Property(e => e.LevelEngName)
                .HasMaxLength(50);
            entity.Property(e => e.LevelName)
                .HasMaxLength(50);
        });

        modelBuilder.Entity<View_TopicAnswer>(entity =>
        {
            // This view joins topic answers to their sub topic title and to the exam's title,
            // type, version and name, so prompts can be listed per exam in one query.
            entity.HasNoKey().ToView("View_TopicAnswer");

            entity.Property(e => e.DescriptionText)
                .HasMaxLength(255);
            entity.Property(e => e.DescriptionVoice)
                .HasMaxLength(255);
            entity.Property(e => e.ExamId)
                .HasMaxLength(128);
            entity.Property(e => e.ExamName)
                .HasMaxLength(128);
            entity.Property(e => e.ExamTitleName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamTypeName)
                .HasMaxLength(50);
            entity.Property(e => e.ExamVersion)
                .HasMaxLength(255);
            entity.Property(e => e.SubTopicTitle)
                .HasMaxLength(255);
        });
    }
}
