using System.Data.Common;
using Dapper;
using Microsoft.Data.SqlClient;
using Microsoft.Data.Sqlite;
using SharedKernel.Global;

namespace SST.Dapper;

/// <summary>
/// Runs a query with Dapper on a new connection to the given database (SQLite under the stand-in).
/// </summary>
public class DapperDataLayer
{
    public static IEnumerable<T> Query<T>(string connectionString, string sql, Dictionary<string, object> parameters = null)
    {
        using var connection = Open(connectionString);
        return connection.Query<T>(sql, parameters == null ? null : new DynamicParameters(parameters)).ToList();
    }

    public static DbConnection Open(string connectionString)
    {
        DbConnection connection = ConnectionStringData.IsSqlite ? new SqliteConnection(connectionString) : new SqlConnection(connectionString);
        connection.Open();
        SqliteFunctions.Register(connection);
        return connection;
    }
}
