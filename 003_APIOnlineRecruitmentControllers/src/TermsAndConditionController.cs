/*
 * Serves terms and conditions: it reads the current terms, returns the service's approval answer
 * for a given email and records approval for a candidate, each through
 * ITermsAndConditionAppService with results wrapped by GetOk. The class has no [Authorize] of its
 * own; only the approval update carries it. That update also requires the supplied
 * foreignerUserCode to equal CurrentForeignerUserCode. Each action turns any exception into the
 * result of DALTATOException.GetException.
 */
using DALTATO.ApiCoreBase;
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.OnlineRecruitment;
using SharedKernel.Global.Exceptions;
using System;
using System.Threading.Tasks;
using DALTATO.Integration;

namespace API.OnlineRecruitment.Controllers;

public class TermsAndConditionController(ITermsAndConditionAppService appService, IIntegrationManagerForCore integrationManagerForCore, IConfiguration configuration) : DALTATOControllerBaseController(configuration, integrationManagerForCore)
{
    private readonly ITermsAndConditionAppService _appService = appService;

    [HttpGet("GetTermAndCondition")]
    public async Task<IActionResult> GetTermAndCondition()
    {
        try
        {
            var result = _appService.GetTermAndCondition();
            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }
    [HttpGet("IsApproveTermsAndConditions")]
    public async Task<IActionResult> IsApproveTermsAndConditions([FromQuery] string email)
    {
        try
        {
            var result = _appService.IsApproveTermsAndConditions(email);
            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    [Authorize]
    [HttpPost("UpdateIsApproveTermsAndConditions")]
    public async Task<IActionResult> UpdateIsApproveTermsAndConditions(int foreignerUserCode)
    {
        // Returns Forbid before any update when the code does not match the caller's own, so
        // approval can be recorded only for oneself.
        if (foreignerUserCode != CurrentForeignerUserCode)
            return Forbid();

        try
        {
            var result = _appService.UpdateIsApproveTermsAndConditions(foreignerUserCode);
            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

}
