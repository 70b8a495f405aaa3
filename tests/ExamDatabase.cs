using GardeRia.BELVIFEN.ExamDB;
using GardeRia.BELVIFEN.Stubs;
using Microsoft.Data.Sqlite;

namespace GardeRia.BELVIFEN.Tests;

/// <summary>
/// One in-memory exam database on the SQL Server stand-in, made from BELVIFENExamDBContext's model;
/// each call to New gives a fresh context on it.
/// </summary>
public sealed class ExamDatabase : IDisposable
{
    public SqliteConnection Connection { get; } = SqlServerStandIn.Open();

    public ExamDatabase()
    {
        using var db = New();
        SqlServerStandIn.Create(db);
    }

    public BELVIFENExamDBContext New() => new(SqlServerStandIn.Options<BELVIFENExamDBContext>(Connection));

    public void Dispose() => Connection.Dispose();
}
