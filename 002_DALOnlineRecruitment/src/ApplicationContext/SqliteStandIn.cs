using Microsoft.EntityFrameworkCore;
using SST.Dapper;

namespace DAL.OnlineRecruitment.ApplicationContext;

/// <summary>
/// The database step under the SQLite stand-in: the model's schema (the migrations hold T-SQL), then the
/// ERP host's tables from stubs/host-schema.sql in the branch and log databases.
/// </summary>
public static class SqliteStandIn
{
    private static readonly Lazy<string> HostSchemaScript = new(() => File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "host-schema.sql")));

    public static void EnsureCreated(OnlineRecruitmentContext context)
    {
        context.Database.EnsureCreated();
        var script = HostSchemaScript.Value;
        foreach (var connectionString in new[] { context.Database.GetConnectionString(), ConnectionManager.BranchConnectionString, ConnectionManager.BranchLogConnectionString }.Distinct())
        {
            using var connection = DapperDataLayer.Open(connectionString);
            using var command = connection.CreateCommand();
            command.CommandText = script;
            command.ExecuteNonQuery();
        }
    }
}
