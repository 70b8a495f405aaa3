using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using System;

namespace GardeRia.BELVIFEN.Auth;

/// <summary>
/// Identity user with one extra column; an unset name is stored as an empty string rather than
/// null.
/// </summary>
public class ApplicationUser : IdentityUser
{
    public string EmployeeName { get; set; } = string.Empty;
}

public class ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : IdentityDbContext<ApplicationUser>(options)
{
    protected override void OnModelCreating(ModelBuilder builder)
    {
        // Must run first: the base call maps the Identity tables that the seed rows below are
        // added to.
        base.OnModelCreating(builder);
        SeedRoles(builder);
    }

    /// <summary>
    /// Seeds six roles, two users and an admin link for each user into the model itself, so they
    /// reach the database through migrations.
    /// </summary>
    private static void SeedRoles(ModelBuilder builder)
    {
        // Ids come from Guid.NewGuid on each model build, so every new migration sees changed seed
        // keys and rewrites these rows.
        string adminRoleId = Guid.NewGuid().ToString();
        string examManagerRoleId = Guid.NewGuid().ToString();
        string examUserRoleId = Guid.NewGuid().ToString();
        string examEngineerRoleId = Guid.NewGuid().ToString();
        string examTeacherRoleId = Guid.NewGuid().ToString();
        string studentRoleId = Guid.NewGuid().ToString();

        string adminUserId = Guid.NewGuid().ToString();
        string defaultUserId = Guid.NewGuid().ToString();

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

        // The hash is salted per call, so the seeded PasswordHash also differs on each model
        // build.
        var hasher = new PasswordHasher<IdentityUser>();
        builder.Entity<ApplicationUser>().HasData(new ApplicationUser
        {
            Id = adminUserId,
            UserName = "admin",
            NormalizedUserName = "ADMIN",
            Email = "admin@mail.example",
            NormalizedEmail = "ADMIN@MAIL.EXAMPLE",
            EmailConfirmed = false,
            PasswordHash = hasher.HashPassword(null, "<ADMIN_PASSWORD>"),
            SecurityStamp = string.Empty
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
            PasswordHash = hasher.HashPassword(null, "<USER_PASSWORD>"),
            SecurityStamp = string.Empty
        });


        // Both seeded users get the Admin role; no other role is assigned here.
        builder.Entity<IdentityUserRole<string>>().HasData(new IdentityUserRole<string>
        {
            RoleId = adminRoleId,
            UserId = adminUserId
        });
        builder.Entity<IdentityUserRole<string>>().HasData(new IdentityUserRole<string>
        {
            RoleId = adminRoleId,
            UserId = defaultUserId
        });
    }
    public DbSet<Token> Token { get; set; }
}
