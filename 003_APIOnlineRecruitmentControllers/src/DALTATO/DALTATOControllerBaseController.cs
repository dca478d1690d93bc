using DALTATO.Integration;
using Microsoft.AspNetCore.Mvc;
using System.Security.Claims;

namespace DALTATO.ApiCoreBase;

/// <summary>
/// The controllers' base: route api/[controller], API behaviour (validation answers 400 with its errors),
/// the request's header values the services log and mail with, and the signed-in candidate.
/// </summary>
[ApiController]
[Route("api/[controller]")]
public class DALTATOControllerBaseController(IConfiguration configuration, IIntegrationManagerForCore integrationManagerForCore) : ControllerBase
{
    protected IConfiguration Configuration { get; } = configuration;

    protected IIntegrationManagerForCore IntegrationManagerForCore { get; } = integrationManagerForCore;

    protected string IPAddress => Header("ipAddress") ?? HttpContext.Connection.RemoteIpAddress?.ToString();

    protected int ActionBy => int.TryParse(Header("actionBy"), out var value) ? value : 0;

    protected int MenuCode => int.TryParse(Header("menuCode"), out var value) ? value : 0;

    protected string WinUserName => Header("winUserName");

    protected bool IsAuditingDataEnabled => bool.TryParse(Header("isAuditingDataEnabled"), out var value) && value;

    /// <summary>
    /// Mails go out unless the request says otherwise.
    /// </summary>
    protected bool IsSendMail => !bool.TryParse(Header("isSendMail"), out var value) || value;

    protected bool IsGeneralPassword => bool.TryParse(Header("IsGeneralPassword"), out var value) && value;

    /// <summary>
    /// The signed-in candidate's foreigner user code, from the token; 0 without one.
    /// </summary>
    protected int CurrentForeignerUserCode => int.TryParse(User.FindFirstValue(ClaimTypes.NameIdentifier), out var value) ? value : 0;

    protected IActionResult GetOk(object result) => Ok(result);

    private string Header(string name) => Request.Headers.TryGetValue(name, out var value) ? value.FirstOrDefault() : null;
}
