/*
 * Exposes a candidate's interview stages for a recruitment job over HTTP by passing each request
 * to IRecruitInterviewStagesAppService and wrapping its result with GetOk. Only the list action
 * compares a foreignerUserCode with CurrentForeignerUserCode from the base controller. Every
 * action catches any exception and returns what DALTATOException.GetException yields.
 */
using DALTATO.ApiCoreBase;
using BLL.OnlineRecruitment.IAppService;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Models.OnlineRecruitment;
using SharedKernel.Global.Exceptions;
using System;
using System.Threading.Tasks;
using DALTATO.Integration;

namespace API.OnlineRecruitment.Controllers;

[Authorize]
public class RecruitInterviewStagesController(IRecruitInterviewStagesAppService appService, IIntegrationManagerForCore integrationManagerForCore, IConfiguration configuration) : DALTATOControllerBaseController(configuration, integrationManagerForCore)
{
    private readonly IRecruitInterviewStagesAppService _appService = appService;


    [HttpGet]
    public async Task<IActionResult> GetAll([FromQuery] int recruitJobCode, [FromQuery] int foreignerUserCode)
    {
        // Returns Forbid before any service call when the code in the query is not the caller's
        // own.
        if (foreignerUserCode != CurrentForeignerUserCode)
            return Forbid();

        try
        {
            var result = _appService.GetJobApplyingStages(recruitJobCode, foreignerUserCode);
            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }

    /// <summary>
    /// This action has the same name as the list action, GetAll; the {id} route template is what
    /// tells them apart.
    /// </summary>
    [HttpGet("{id}")]
    public async Task<IActionResult> GetAll(int id)
    {
        try
        {
            var result = _appService.GetJobApplyingStage(id);
            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }
    [HttpPut]
    public async Task<IActionResult> Put(JobApplyingStagesParameters param)
    {
        try
        {
            // Only the stage code and the candidate's opinion are passed on; no other member of
            // the parameters object is read here.
            var result = _appService.SaveJobApplyingStage(param.JobApplyingStageCode, param.CandidateOpinion);
            return GetOk(result);
        }
        catch (Exception ex)
        {
            return await DALTATOException.GetException(ex);
        }
    }
}
