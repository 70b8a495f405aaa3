// Stand-in for SQL Server, which cannot run on these machines: an SQLite database through the
// served package Microsoft.EntityFrameworkCore.Sqlite, on a connection that also answers the two
// SQL Server functions the model's defaults call, newid() and getdate(). Compiled into the tests
// and the example, not into the library.
using GardeRia.BELVIFEN.ExamDB;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace GardeRia.BELVIFEN.Stubs;

public static class SqlServerStandIn
{
    /// <summary>
    /// Opens a connection to a private in-memory SQLite database, which lives as long as the
    /// connection stays open, with newid() and getdate() registered on it.
    /// </summary>
    public static SqliteConnection Open()
    {
        var connection = new SqliteConnection("Data Source=:memory:");
        connection.Open();
        // Entity Framework keeps a Guid in SQLite as upper-case text and a DateTime as text, so
        // the functions answer in those forms.
        connection.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), isDeterministic: false);
        connection.CreateFunction("getdate", () => DateTime.Now, isDeterministic: false);
        return connection;
    }

    /// <summary>Options for a context of type TContext on the given connection.</summary>
    public static DbContextOptions<TContext> Options<TContext>(SqliteConnection connection)
        where TContext : DbContext
        => new DbContextOptionsBuilder<TContext>().UseSqlite(connection).Options;

    /// <summary>
    /// Creates the context's tables from its model; for the exam database, then the views of
    /// Views.sql, which the library ships beside its assembly.
    /// </summary>
    public static void Create(DbContext context)
    {
        context.Database.EnsureCreated();
        if (context is BELVIFENExamDBContext)
        {
            var folder = Path.GetDirectoryName(typeof(BELVIFENExamDBContext).Assembly.Location)!;
            context.Database.ExecuteSqlRaw(File.ReadAllText(Path.Combine(folder, "Views.sql")));
        }
    }
}
