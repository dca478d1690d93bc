using System.Data.Common;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore.Diagnostics;

namespace SharedKernel.Global;

/// <summary>
/// SQLite stand-in: registers the T-SQL function getdate() that the HasDefaultValueSql defaults use,
/// on every SQLite connection EF Core opens.
/// </summary>
public class SqliteFunctions : DbConnectionInterceptor
{
    public static void Register(DbConnection connection)
    {
        (connection as SqliteConnection)?.CreateFunction("getdate", () => DateTime.Now);
    }

    public override void ConnectionOpened(DbConnection connection, ConnectionEndEventData eventData) => Register(connection);

    public override Task ConnectionOpenedAsync(DbConnection connection, ConnectionEndEventData eventData, CancellationToken cancellationToken = default)
    {
        Register(connection);
        return Task.CompletedTask;
    }
}
