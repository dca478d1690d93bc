using System.Net.Http.Headers;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using System.Net.Http.Json;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using OnlineRecruitment.TestHost;
using SharedKernel.Global;
using SST.Dapper;

namespace OnlineRecruitment.Tests;

/// <summary>
/// The API's test host on 127.0.0.1 over a fresh SQLite stand-in database, and a client for it.
/// </summary>
public sealed class ApiHost : IDisposable
{
    private readonly WebApplication _app;

    /// <summary>
    /// Each host has its own folder, so one test's database and uploaded files never meet
    /// another's.
    /// </summary>
    public string Folder { get; } = Path.Combine(Path.GetTempPath(), "recruitment-tests", Guid.NewGuid().ToString("N"));

    public HttpClient Client { get; }

    public ApiHost(params string[] settings)
    {
        // Port 0 lets the system choose a free port, and the address is read back after the start.
        // The caller's settings come last, so they override these.
        _app = ApiTestHost.Build(["--urls", "http://127.0.0.1:0", "--ConnectionData:DataFolder=" + Folder, "--ConnectionData:ErpPhysicalPath=" + Path.Combine(Folder, "Erp"), .. settings]);
        _app.StartAsync().GetAwaiter().GetResult();
        var address = _app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
        Client = new HttpClient { BaseAddress = new Uri(address) };
        Client.GetAsync("api/Common/GetCountries").GetAwaiter().GetResult();
    }

    /// <summary>
    /// Runs SQL on the branch database, as the ERP would have filled it.
    /// </summary>
    public void Execute(string sql, Dictionary<string, object> parameters = null)
    {
        // Any rows the SQL returns are dropped.
        DapperDataLayer.Query<object>(ConnectionStringData.GetConnectionString(null, null, "OnlineRecruitment"), sql, parameters);
    }

    public T Query<T>(string sql, Dictionary<string, object> parameters = null)
    {
        // Returns the first column of the first row, or the default of T when there is no row.
        return DapperDataLayer.Query<T>(ConnectionStringData.GetConnectionString(null, null, "OnlineRecruitment"), sql, parameters).FirstOrDefault();
    }

    public void SignIn(string token)
    {
        Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
    }

    public void Dispose()
    {
        Client.Dispose();
        // The host is stopped before it is disposed.
        _app.StopAsync().GetAwaiter().GetResult();
        ((IDisposable)_app).Dispose();
        // Pooled SQLite connections keep the database file open. They are closed first, because
        // the folder delete can fail while a file in it is held.
        Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
        Directory.Delete(Folder, true);
    }
}
