using SharedKernel.Global;

namespace DAL.OnlineRecruitment.ApplicationContext;

/// <summary>
/// The connection state of the current request, set by Startup's middleware from the settings and the
/// request headers. Each value is an AsyncLocal, so requests that run at the same time keep their own.
/// </summary>
public static class ConnectionManager
{
    private static readonly AsyncLocal<string> _dbServer = new(), _dbName = new(), _logDbName = new(), _dbClientServer = new(), _branchConnectionString = new(), _branchLogConnectionString = new();

    private static readonly AsyncLocal<int> _clientCode = new(), _actionBy = new(), _branchId = new();

    private static readonly AsyncLocal<BranchData> _branch = new();

    public static string dbServer { get => _dbServer.Value; set => _dbServer.Value = value; }

    public static string dbName { get => _dbName.Value; set => _dbName.Value = value; }

    public static string logDbName { get => _logDbName.Value; set => _logDbName.Value = value; }

    public static string dbClientServer { get => _dbClientServer.Value; set => _dbClientServer.Value = value; }

    public static int ClientCode { get => _clientCode.Value; set => _clientCode.Value = value; }

    public static int ActionBy { get => _actionBy.Value; set => _actionBy.Value = value; }

    public static int BranchId { get => _branchId.Value; set => _branchId.Value = value; }

    public static string OpenAIApiKey { get; set; }

    public static string OpenAIChatCompletionsUrl { get; set; }

    public static BranchData Branch { get => _branch.Value; private set => _branch.Value = value; }

    public static string BranchConnectionString { get => _branchConnectionString.Value; private set => _branchConnectionString.Value = value; }

    public static string BranchLogConnectionString { get => _branchLogConnectionString.Value; private set => _branchLogConnectionString.Value = value; }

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
