/*
 * Serves the current foreign user's job applications: one application, the full list, the document
 * types a job needs, and saving document records. Each GET first compares the user code in the
 * request with CurrentForeignerUserCode from the base controller and refuses on a mismatch. It
 * then calls IApplyForJobAppService synchronously and wraps the result with GetOk. Exceptions from
 * the service go to DALTATOException.GetException, the only awaited step.
 */
using BLL.OnlineRecruitment.IAppService;
using Microsoft.AspNetCore.Mvc;
using Models.OnlineRecruitment;
using SharedKernel.Global.Exceptions;
using DALTATO.Integration;
using DALTATO.ApiCoreBase;

namespace API.OnlineRecruitment.Controllers
{
    [Authorize]
    public class AppliedJobsController : DALTATOControllerBaseController
    {
        private readonly IApplyForJobAppService _appService;
        public AppliedJobsController(IApplyForJobAppService appService, IConfiguration configuration, IIntegrationManagerForCore integrationManagerForCore) : base(configuration, integrationManagerForCore)
        {
            _appService = appService;
        }
        [HttpGet("GetByAppliedJob")]
        public async Task<IActionResult> GetByAppliedJob([FromQuery] int foreignerUserCode, [FromQuery] int recruitJobCode)
        {
            // The code arrives in the query string, so it must match the base controller's current
            // user. With foreignerUserCode=7 and a current code of 9, the request ends in Forbid
            // and the service is never called.
            if (foreignerUserCode != CurrentForeignerUserCode)
                return Forbid();

            try
            {

                ApplyForJobDto recJobs = _appService.GetByAppliedJob(foreignerUserCode, recruitJobCode);

                return GetOk(recJobs);
            }
            catch (Exception ex)
            {
                // Any exception the service throws becomes the action result that GetException
                // produces.
                return await DALTATOException.GetException(ex);
            }
        }
        [HttpGet("GetAppliedJobsByForeignerUser/{foreignerUserCode}")]
        public async Task<IActionResult> GetAppliedJobsByForeignerUser(int foreignerUserCode)
        {
            if (foreignerUserCode != CurrentForeignerUserCode)
                return Forbid();

            try
            {

                List<AppliedJobsDto> items = _appService.GetAppliedJobsByForeignerUser(foreignerUserCode);

                return GetOk(items);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        [HttpGet("GetJobDocuments/")]
        public async Task<IActionResult> GetJobDocuments([FromQuery] int recruitJobCode, [FromQuery] int foreigneruserCode)
        {
            // Query binding ignores case, so a request that sends foreignerUserCode still fills
            // foreigneruserCode.
            if (foreigneruserCode != CurrentForeignerUserCode)
                return Forbid();

            try
            {

                List<JobDocumentsTypesDto> items = _appService.GetJobDocuments(recruitJobCode, foreigneruserCode);

                return GetOk(items);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

        [HttpPost("SaveForeignerUserJobDocuments")]
        public async Task<IActionResult> SaveForeignerUserJobDocuments(List<ForeignerUserJobDocumentsDto> dto)
        {
            try
            {

                _appService.SaveForeignerUserJobDocuments(dto);

                // The body carries the HttpStatusCode.OK value, not the saved documents.
                return GetOk(System.Net.HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }

    }
}
