using Microsoft.Data.SqlClient;
using Microsoft.Data.Sqlite;

namespace SharedKernel.Global;

/// <summary>
/// Builds the connection strings of the ERP's databases. SQL Server is the default; the setting
/// ConnectionData:Provider = Sqlite selects the SQLite stand-in, where a database is the file
/// DataFolder/name.db (a name is kept inside that folder) and the server name is not used.
/// </summary>
public static class ConnectionStringData
{
    public static string Provider { get; set; }

    public static string DataFolder { get; set; }

    public static bool IsSqlite => string.Equals(Provider, "Sqlite", StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// credentials is "user;password" for SQL Server authentication; null means integrated security.
    /// </summary>
    public static string GetConnectionString(string credentials, string server, string database)
    {
        if (IsSqlite)
        {
            Directory.CreateDirectory(DataFolder ?? ".");
            return new SqliteConnectionStringBuilder { DataSource = Path.Combine(DataFolder ?? "", Path.GetFileName(database) + ".db") }.ToString();
        }

        var builder = new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = database, TrustServerCertificate = true };
        if (string.IsNullOrEmpty(credentials))
        {
            builder.IntegratedSecurity = true;
        }
        else
        {
            var parts = credentials.Split(';');
            builder.UserID = parts[0];
            builder.Password = parts.Length > 1 ? parts[1] : "";
        }

        return builder.ToString();
    }
}
