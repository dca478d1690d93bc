using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Mono.Data.Sqlite;
using SharedKernel;

namespace SST.Dapper
{
    /// <summary>
    /// Runs a query with Dapper on a new connection to the given database (SQLite under the stand-in).
    /// </summary>
    public static class DapperDataLayer
    {
        public static IEnumerable<T> Query<T>(string connectionString, string sql, Dictionary<string, object> parameters = null)
        {
            using (var connection = Open(connectionString))
            {
                return connection.Query<T>(sql, parameters == null ? null : new DynamicParameters(parameters)).ToList();
            }
        }

        public static IDbConnection Open(string connectionString)
        {
            IDbConnection connection = ConnectionStringData.IsSqlite ? (IDbConnection)new SqliteConnection(connectionString) : new SqlConnection(connectionString);
            connection.Open();
            return connection;
        }
    }
}
