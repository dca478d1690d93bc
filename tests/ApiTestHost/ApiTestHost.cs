using API.OnlineRecruitment;

namespace OnlineRecruitment.TestHost;

/// <summary>
/// Hosts the API for tests and tries by hand, behind the licence check: the services of
/// Startup.ConfigureServices, then the rest of Startup's pipeline (the request's header values,
/// routing, JWT authentication, authorization, controllers) without the licence middleware.
/// Settings come from the API's appsettings.json; arguments such as --ConnectionData:DataFolder=DIR
/// and --urls http://127.0.0.1:PORT override them.
/// </summary>
public static class ApiTestHost
{
    public static WebApplication Build(params string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        var startup = new Startup(builder.Configuration);
        startup.ConfigureServices(builder.Services);
        builder.Services.AddControllers().AddApplicationPart(typeof(Startup).Assembly);

        var app = builder.Build();
        app.Use(startup.ReadRequestHeaders);
        app.UseRouting();
        app.UseAuthentication();
        app.UseAuthorization();
        app.MapControllers();
        return app;
    }

    public static void Main(string[] args) => Build(args).Run();
}
