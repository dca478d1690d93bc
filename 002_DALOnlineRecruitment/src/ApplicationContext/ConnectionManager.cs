using SharedKernel.Global;

namespace DAL.OnlineRecruitment.ApplicationContext;

/// <summary>
/// The connection state of the current request, set by Startup's middleware from the settings and the
/// request headers.
/// </summary>
public static class ConnectionManager
{
    public static string dbServer { get; set; }

    public static string dbName { get; set; }

    public static string logDbName { get; set; }

    public static string dbClientServer { get; set; }

    public static int ClientCode { get; set; }

    public static int ActionBy { get; set; }

    public static int BranchId { get; set; }

    public static string OpenAIApiKey { get; set; }

    public static string OpenAIChatCompletionsUrl { get; set; }

    public static BranchData Branch { get; private set; }

    public static string BranchConnectionString { get; private set; }

    public static string BranchLogConnectionString { get; private set; }

    /// <summary>
    /// The branch databases sit on the client's server when one is set, else on dbServer.
    /// </summary>
    public static void SetAppConnectionString()
    {
        var server = string.IsNullOrWhiteSpace(dbClientServer) ? dbServer : dbClientServer;
        BranchConnectionString = ConnectionStringData.GetConnectionString(null, server, dbName);
        BranchLogConnectionString = ConnectionStringData.GetConnectionString(null, server, logDbName);
        Branch = new BranchData { BranchId = BranchId, DCenterFolderName = dbName };
    }

    /// <summary>
    /// Asks the licence server whether this client may use the online recruitment module.
    /// </summary>
    public static bool IsLicensed()
    {
        return LicenceServer.LicenceClient.IsModuleLicensed(ClientCode, "OnlineRecruitment");
    }
}

/// <summary>
/// The current branch: its document-centre folder is named after the branch database.
/// </summary>
public class BranchData
{
    public int BranchId { get; set; }

    public string DCenterFolderName { get; set; }
}
