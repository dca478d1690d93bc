/*
 * Serves job offers over HTTP: it saves an offer and reads an offer by id, the online offer for a
 * candidate, offer parameters, the candidate's name and the job's name. Each action delegates to
 * IRecruitOffersAppService and returns its result through GetOk. The two save actions first attach
 * audit data, built from base controller properties, to the injected service and then call Save.
 * Actions that take a foreignerUserCode answer Forbid when it differs from
 * CurrentForeignerUserCode. Every action converts any thrown exception through
 * DALTATOException.GetException.
 */
using BLL.OnlineRecruitment.IAppService;
using DAL.OnlineRecruitment;
using DALTATO.ApiCoreBase;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.OnlineRecruitment;
using SharedKernel.Global.Exceptions;
using System;
using System.Threading.Tasks;
using DALTATO.Integration;

namespace API.OnlineRecruitment.Controllers;

[Authorize]
public class RecruitOffersController(IRecruitOffersAppService appService, IIntegrationManagerForCore integrationManagerForCore, IConfiguration configuration) : DALTATOControllerBaseController(configuration, integrationManagerForCore)
{
    private readonly IRecruitOffersAppService _appService = appService;
    [HttpPost]
    public async Task<IActionResult> Post(JobOfferDto dto)
    {
        try
        {
            // LogData is assigned on the service instance before Save runs, so the caller's
            // IPAddress, ActionBy, MenuCode, WinUserName and IsAuditingDataEnabled values are
            // already in place during the save.
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            var result = _appService.Save(dto);
            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    /// <summary>
    /// PUT runs exactly the same steps as POST, so both verbs end in the same Save call with the
    /// dto as received.
    /// </summary>
    [HttpPut]
    public async Task<IActionResult> Put(JobOfferDto dto)
    {
        try
        {
            _appService.LogData = LogData.CreateLogData(IPAddress, ActionBy, MenuCode, WinUserName, IsAuditingDataEnabled);
            var result = _appService.Save(dto);
            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    [HttpGet("{id}")]
    public async Task<IActionResult> GetById(int id)
    {
        try
        {
            var result = _appService.GetById(id);
            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    [HttpGet("GetOnlineJobOffer")]
    public async Task<IActionResult> GetOnlineJobOffer([FromQuery] int recruitJobCode, [FromQuery] int foreignerUserCode)
    {
        // The candidate may request an offer only under their own code; the job code is passed on
        // without a check here.
        if (foreignerUserCode != CurrentForeignerUserCode)
            return Forbid();

        try
        {
            // The service call is synchronous; the method's only await is on the exception path.
            var result = _appService.GetOnlineJobOffer(recruitJobCode, foreignerUserCode);
            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    [HttpGet("GetJobOfferParameters/{recruitJobCode}")]
    public async Task<IActionResult> GetJobOfferParameters(int recruitJobCode)
    {
        try
        {
            var result = _appService.GetJobOfferParameters(recruitJobCode);
            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    [HttpGet("GetCandidateName/{foreignerUserCode}")]
    public async Task<IActionResult> GetCandidateName(int foreignerUserCode)
    {
        // This applies the same own-code guard as GetOnlineJobOffer before the name lookup runs.
        if (foreignerUserCode != CurrentForeignerUserCode)
            return Forbid();

        try
        {
            var result = _appService.GetCandidateName(foreignerUserCode);
            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }
    [HttpGet("GetJobName/{recruitJobCode}")]
    public async Task<IActionResult> GetJobName(int recruitJobCode)
    {
        try
        {
            var result = _appService.GetJobName(recruitJobCode);
            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }
}
