/*
 * Defines the application's Identity user and the EF Core context that stores the Identity tables
 * plus a Token table, and seeds six roles, two users and their role links. When EF Core builds the
 * model, OnModelCreating first lets the Identity base map its tables, then adds the seed rows
 * through HasData, so migrations insert them. Both seeded users get the Admin role, and no other
 * role is given to anyone here.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using System;

namespace GardeRia.BELVIFEN.Auth;

/// <summary>
/// Adds one column to the Identity user table; it starts as an empty string rather than null, so a
/// user created without it still stores a value.
/// </summary>
public class ApplicationUser : IdentityUser
{
    public string EmployeeName { get; set; } = string.Empty;
}

/// <summary>
/// The options are handed straight to the Identity base, so the database provider and connection
/// come from wherever the context is registered.
/// </summary>
public class ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : IdentityDbContext<ApplicationUser>(options)
{
    protected override void OnModelCreating(ModelBuilder builder)
    {
        // The base call maps the Identity tables, keys and relations that the seed rows below are
        // written into.
        base.OnModelCreating(builder);
        SeedRolesAndUsers(builder);
    }

    /// <summary>
    /// HasData rows become inserts in a migration; changing any value here makes the next migration
    /// update or replace that row.
    /// </summary>
    private static void SeedRolesAndUsers(ModelBuilder builder)
    {
        // Ids are fixed, so every model build gives the same seed keys and later migrations keep
        // these rows and the links to them.
        string adminRoleId = "62004451-a8f1-47cf-aaba-e9675fc1bc18";
        // Only the Admin role is linked to a user below; the other roles exist with no members.
        string examManagerRoleId = "b04577a9-041c-4a7a-8c94-989d1d857633";
        string examUserRoleId = "20d3af8b-0e7c-4ef5-975f-7479dc23fb4e";
        string examEngineerRoleId = "cfbf5689-8bfa-4da9-a96b-c21b35cbe2f9";
        string examTeacherRoleId = "b7c11feb-d9a4-429d-bf3e-af09155cd61d";
        string studentRoleId = "714036d7-83b9-4779-8faa-b8e84266a55c";

        // These user ids are reused by the user-role links at the end, so a change here must match
        // there.
        string adminUserId = "8b824976-55bc-47c9-9128-c81394bf0709";
        string defaultUserId = "b9c9029a-f0a8-4665-90a7-9b9980dda3dc";

        // Normalized names are in the upper-case form by which Identity looks roles and users up.
        builder.Entity<IdentityRole>().HasData(
            new IdentityRole
            {
                Name = "Admin",
                ConcurrencyStamp = "1",
                NormalizedName = "ADMIN",
                Id = adminRoleId
            },
            new IdentityRole
            {
                Name = "ExamManager",
                ConcurrencyStamp = "2",
                NormalizedName = "EXAMMANAGER",
                Id = examManagerRoleId
            },
            new IdentityRole
            {
                Name = "ExamUser",
                ConcurrencyStamp = "3",
                NormalizedName = "EXAMUSER",
                Id = examUserRoleId
            },
            new IdentityRole
            {
               Name = "ExamEngineer",
                ConcurrencyStamp= "4",
                NormalizedName = "EXAMENGINEER",
                Id = examEngineerRoleId
            },
            new IdentityRole
            {
                Name = "ExamTeacher",
                ConcurrencyStamp = "5",
                NormalizedName = "EXAMTEACHER",
                Id = examTeacherRoleId
            },
            new IdentityRole
            {
                Name = "Student",
                ConcurrencyStamp = "6",
                NormalizedName = "STUDENT",
                Id = studentRoleId
            }
        );

        // Each PasswordHash is a fixed PasswordHasher<IdentityUser> hash of the password named
        // beside it, and each ConcurrencyStamp is fixed, so a model build doesn't change these rows.
        builder.Entity<ApplicationUser>().HasData(new ApplicationUser
        {
            Id = adminUserId,
            UserName = "admin",
            NormalizedUserName = "ADMIN",
            Email = "admin@mail.example",
            NormalizedEmail = "ADMIN@MAIL.EXAMPLE",
            EmailConfirmed = false,
            PasswordHash = "AQAATBTSLCqdROPGRTl0Y2ssAS+9bF8n6d9VDS5mzeEfdokHV92JDLB3jvUkYat3DUrO2aCIpfqlOsE6zO==", // <ADMIN_PASSWORD>
            SecurityStamp = string.Empty,
            ConcurrencyStamp = "7"
        });
        //user en blanco
        builder.Entity<ApplicationUser>().HasData(new ApplicationUser
        {
            Id = defaultUserId,
            UserName = "belvifen",
            NormalizedUserName = "BELVIFEN",
            Email = "belvifen@mail.example",
            NormalizedEmail = "BELVIFEN@MAIL.EXAMPLE",
            EmailConfirmed = false,
            PasswordHash = "AQAAQTTPUAexJEJXSB1CX9RUM9uRavonrHisoEDd3VddAwiLzuD9KZFDFQ3lD7+UXRBA9K71+aVASye/kq==", // <USER_PASSWORD>
            SecurityStamp = string.Empty,
            ConcurrencyStamp = "8"
        });


        // A user-role link is keyed by the pair of user id and role id, so each pair can be seeded
        // only once.
        builder.Entity<IdentityUserRole<string>>().HasData(new IdentityUserRole<string>
        {
            RoleId = adminRoleId,
            UserId = adminUserId
        });
        // The second seeded user gets the same Admin role as the first, not one of the exam roles.
        builder.Entity<IdentityUserRole<string>>().HasData(new IdentityUserRole<string>
        {
            RoleId = adminRoleId,
            UserId = defaultUserId
        });
    }
    /// <summary>
    /// Token rows live in the same database as the users; by EF Core convention TokenId is their
    /// key.
    /// </summary>
    public DbSet<Token> Token { get; set; }
}
