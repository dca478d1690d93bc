using System;
using System.Configuration;
using System.IO;
using System.Web.Hosting;

namespace SharedKernel
{
    /// <summary>
    /// Builds the connection strings of the ERP's databases. SQL Server is the default; the appSetting
    /// ConnectionData:Provider = Sqlite selects the SQLite stand-in, where a database is the file
    /// ConnectionData:DataFolder/name.db and the server name is not used.
    /// </summary>
    public static class ConnectionStringData
    {
        public static string Provider => ConfigurationManager.AppSettings["ConnectionData:Provider"];

        public static bool IsSqlite => string.Equals(Provider, "Sqlite", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// The SQLite folder; a relative one is taken from the site's folder.
        /// </summary>
        public static string DataFolder
        {
            get
            {
                var folder = ConfigurationManager.AppSettings["ConnectionData:DataFolder"] ?? "App_Data";
                return Path.IsPathRooted(folder) ? folder : Path.Combine(HostingEnvironment.ApplicationPhysicalPath ?? AppDomain.CurrentDomain.BaseDirectory, folder);
            }
        }

        /// <summary>
        /// credentials is "user;password" for SQL Server authentication; null means integrated security.
        /// </summary>
        public static string GetConnectionString(string credentials, string server, string database)
        {
            if (IsSqlite)
            {
                // The API opens these files in WAL mode, which Mono's provider would switch back on open; and its
                // enlistment in an ambient transaction fails once the connection is closed, so it stays out of them.
                return "Data Source=" + Path.Combine(DataFolder, database + ".db") + ";Journal Mode=Wal;Enlist=N";
            }

            var parts = (credentials ?? "").Split(';');
            return string.IsNullOrEmpty(credentials)
                ? $"Data Source={server};Initial Catalog={database};Integrated Security=True"
                : $"Data Source={server};Initial Catalog={database};User ID={parts[0]};Password={(parts.Length > 1 ? parts[1] : "")}";
        }
    }
}
