/*
 * Lists and shows job offers made to the current foreign user and changes an offer's status,
 * handing each step to IJobOffersAppliedAppService. The two reads compare the request's user code
 * with CurrentForeignerUserCode and return Forbid on a mismatch. The status change takes its offer
 * code and new status from a JobOfferParameters body. Service exceptions become responses through
 * DALTATOException.GetException.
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
    public class JobOffersAppliedController : DALTATOControllerBaseController
    {
        private readonly IJobOffersAppliedAppService _appService;
        /// <summary>
        /// Parameter order differs from the sibling controllers. Dependency injection resolves by
        /// type, and both values are passed to the base in its own order.
        /// </summary>
        public JobOffersAppliedController(IJobOffersAppliedAppService appService, IIntegrationManagerForCore integrationManagerForCore, IConfiguration configuration) : base(configuration, integrationManagerForCore)
        {
            _appService = appService;
        }
        [HttpGet("{foreignerUserCode}")]
        public async Task<IActionResult> GetAll(int foreignerUserCode)
        {
            if (foreignerUserCode != CurrentForeignerUserCode)
                return Forbid();

            try
            {
                List<JobOfferDto> offers = _appService.GetAll(foreignerUserCode);

                return GetOk(offers);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        [HttpGet("GetOfferDetails")]
        public async Task<IActionResult> GetOfferDetails([FromQuery] int recruitJobCode, [FromQuery] int foreignerUserCode, [FromQuery] int jobOfferCode)
        {
            // The user code is matched against the current user before the service looks up the
            // offer by job, user and offer code.
            if (foreignerUserCode != CurrentForeignerUserCode)
                return Forbid();

            try
            {

                JobOfferDto offer = _appService.GetOfferDetails(recruitJobCode, foreignerUserCode, jobOfferCode);

                return GetOk(offer);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
        [HttpPut("JobOfferChangeStatus")]
        public async Task<IActionResult> JobOfferChangeStatus(JobOfferParameters param)
        {
            try
            {

                // Only JobOfferCode and OfferStatus are read from the body, and the service's
                // result is returned as is.
                var result = _appService.JobOfferChangeStatus(param.JobOfferCode, param.OfferStatus);

                return GetOk(result);
            }
            catch (Exception ex)
            {
                return await DALTATOException.GetException(ex);
            }
        }
    }
}
