/*
 * Drives ASP.NET Core Identity's user and role managers over ApplicationDbContext and checks what
 * they find and write. IdentityOn registers the context on a given connection, so every scope
 * resolves a fresh context over the same database, and writes made in one scope are read back in a
 * later one. The tests cover the seeded admin and roles, a token saved alongside Identity data, a
 * password Identity rejects, seed data staying stable between model builds, and a user created
 * through Identity being read by the exam context.
 */
using GardeRia.BELVIFEN.Auth;
using GardeRia.BELVIFEN.Stubs;
using Microsoft.AspNetCore.Identity;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace GardeRia.BELVIFEN.Tests;

public class IdentityTests
{
    /// <summary>Identity's user and role managers over ApplicationDbContext on the connection, as a caller wires them.</summary>
    private static ServiceProvider IdentityOn(SqliteConnection connection)
    {
        var services = new ServiceCollection();
        // AddDbContext registers the context per scope, so each scope gets its own instance over
        // the shared connection.
        services.AddDbContext<ApplicationDbContext>(options => options.UseSqlite(connection));
        services.AddIdentityCore<ApplicationUser>().AddRoles<IdentityRole>().AddEntityFrameworkStores<ApplicationDbContext>();
        return services.BuildServiceProvider();
    }

    [Fact]
    public async Task SeededAdminIsFoundAndNewUsersJoinSeededRoles()
    {
        using var connection = SqlServerStandIn.Open();
        using var services = IdentityOn(connection);
        // Create runs in its own scope first. The asserts that follow rely on it having laid down
        // the seeded admin, a second Admin user and six roles.
        using (var scope = services.CreateScope())
            SqlServerStandIn.Create(scope.ServiceProvider.GetRequiredService<ApplicationDbContext>());

        using (var scope = services.CreateScope())
        {
            var users = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
            var admin = await users.FindByNameAsync("admin");
            Assert.NotNull(admin);
            Assert.True(await users.IsInRoleAsync(admin, "Admin"));
            // Order sorts the names, so the comparison does not depend on the order in which rows
            // are returned.
            Assert.Equal(["admin", "belvifen"], (await users.GetUsersInRoleAsync("Admin")).Select(u => u.UserName).Order());
            Assert.Equal(6, scope.ServiceProvider.GetRequiredService<RoleManager<IdentityRole>>().Roles.Count());

            var teacher = new ApplicationUser { UserName = "teacher01", EmployeeName = "E001" };
            // The password has 13 characters with upper case, lower case, digits and a symbol,
            // which passes Identity's default password rules.
            Assert.True((await users.CreateAsync(teacher, "Exam#2026pass")).Succeeded);
            Assert.True((await users.AddToRoleAsync(teacher, "ExamTeacher")).Succeeded);
            var db = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
            // teacher.Id is usable here because CreateAsync has already saved the user. The token
            // is stored through the same context that Identity uses.
            db.Token.Add(new Token { TokenId = Guid.NewGuid(), UserId = teacher.Id, AppTypeId = 1, JWTToken = "jwt", RefreshToken = "refresh", RefreshTokenExpiry = DateTime.Now.AddDays(7), UpdateTime = DateTime.Now });
            await db.SaveChangesAsync();
        }

        // A new scope means a new context, so these reads come from the database and not from
        // entities tracked above.
        using (var scope = services.CreateScope())
        {
            var users = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
            var teacher = Assert.Single(await users.GetUsersInRoleAsync("ExamTeacher"));
            Assert.Equal("E001", teacher.EmployeeName);
            var db = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
            Assert.Equal("refresh", db.Token.Single(t => t.UserId == teacher.Id).RefreshToken);
        }
    }

    [Fact]
    public void NextMigrationKeepsTheSeededRolesUsersAndLinks()
    {
        using var connection = SqlServerStandIn.Open();
        // Each context gets its own service provider, so each builds the model afresh, as each migration does.
        ApplicationDbContext Build() => new(new DbContextOptionsBuilder<ApplicationDbContext>().UseSqlite(connection).EnableServiceProviderCaching(false).Options);
        using var before = Build();
        using var after = Build();

        // Two models are built apart and compared. Seeded rows that differed between builds would
        // show up as delete and insert data operations in the next migration.
        var operations = after.GetService<IMigrationsModelDiffer>().GetDifferences(
            before.GetService<IDesignTimeModel>().Model.GetRelationalModel(), after.GetService<IDesignTimeModel>().Model.GetRelationalModel());

        Assert.DoesNotContain(operations, op => op is DeleteDataOperation or InsertDataOperation);
    }

    [Fact]
    public async Task PasswordThatIdentityRefusesIsRefusedWithItsErrors()
    {
        using var connection = SqlServerStandIn.Open();
        using var services = IdentityOn(connection);
        using var scope = services.CreateScope();
        SqlServerStandIn.Create(scope.ServiceProvider.GetRequiredService<ApplicationDbContext>());
        var users = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();

        // "abc" has 3 characters, below Identity's default minimum of 6, so creation fails and
        // PasswordTooShort is among the reported errors.
        var result = await users.CreateAsync(new ApplicationUser { UserName = "weak" }, "abc");

        Assert.False(result.Succeeded);
        Assert.Contains(result.Errors, e => e.Code == "PasswordTooShort");
        // A refused create writes no user row.
        Assert.Null(await users.FindByNameAsync("weak"));
    }

    [Fact]
    public async Task UserMadeThroughIdentityIsReadByTheExamContext()
    {
        using var exam = new ExamDatabase();
        // Identity runs on the exam database's own connection with no Create call, so its tables
        // must already exist in that database.
        using var services = IdentityOn(exam.Connection);
        using (var scope = services.CreateScope())
        {
            Assert.True((await scope.ServiceProvider.GetRequiredService<RoleManager<IdentityRole>>().CreateAsync(new IdentityRole("ExamManager"))).Succeeded);
            var users = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
            var manager = new ApplicationUser { UserName = "manager01", Email = "manager01@mail.example", EmployeeName = "E002" };
            Assert.True((await users.CreateAsync(manager, "Exam#2026pass")).Succeeded);
            Assert.True((await users.AddToRoleAsync(manager, "ExamManager")).Succeeded);
        }

        using var db = exam.New();
        // Identity stores the upper-cased name in NormalizedUserName, so "MANAGER01" finds
        // manager01.
        var user = db.AspNetUsers.Include(u => u.Role).Single(u => u.NormalizedUserName == "MANAGER01");
        Assert.Equal("E002", user.EmployeeName);
        Assert.Equal("ExamManager", Assert.Single(user.Role).Name);
    }
}
