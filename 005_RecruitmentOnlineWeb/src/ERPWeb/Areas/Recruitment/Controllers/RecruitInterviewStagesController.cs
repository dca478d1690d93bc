/*
 * Shows a signed-in foreign applicant the interview stages of one recruit job and saves their
 * opinion on a single stage. Both actions first check the recruitment module licence and show the
 * unauthorized view if it is off. All data goes through the injected online recruitment API
 * service, scoped by the current user's foreigner code.
 */
using Models.Base;
using Models.Base.Resources;
using Models.Recruitment;
using RecruitmentOnlineWeb;
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using RecruitmentOnlineWeb.Controllers;
using RecruitmentOnlineWeb.IntegrationsManager.Dto;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace ERPWeb.Areas.Recruitment.Controllers
{
    [MyAuthorizeForeigner]
    public class RecruitInterviewStagesController : BaseForeignerController
    {
        private readonly IApiOnlineRecruitmentService _apiService;


        public RecruitInterviewStagesController(IApiOnlineRecruitmentService apiService) 
        {
            _apiService = apiService;
        }

        [ForeignerAudit]
        public async Task<ActionResult> Index(int recruitJobCode)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }

            // Stages are requested for this job and for the current user only.
            var response = await _apiService.GetJobApplyingStages(recruitJobCode, CurrentUser.ForeignerUserCode);

            List<JobApplyingStagesModel> lstJobApplyingStages = response.Response;

            return View(lstJobApplyingStages);
        }

        [HttpPost]
        public async Task<ActionResult> Save(int JobApplyingStageCode, string CandidateOpinion)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }
            try
            {
                var stage = (await _apiService.GetJobApplyingStage(JobApplyingStageCode)).Response;
                // Ownership check: a missing stage and another user's stage both return the same
                // general error, and the save call is never made.
                if (stage == null || stage.ForeignerUserCode != CurrentUser.ForeignerUserCode)
                {
                    return Json(new { result = false, msg = ValidationMessageRes.GeneralError });
                }

                var response = await _apiService.SaveJobApplyingStage(JobApplyingStageCode, CandidateOpinion);

                // On failure, the base helper turns the API's message and status code into the
                // reply.
                return response.IsSucceded ? Json(new { result = true, msg = ValidationMessageRes.SaveSuccess })
                    : ResponseFailedMessage<CommonRes>(response.Message, response.StatusCode);
            }
            catch (System.Exception ex)
            {
                // The exception is logged, and control falls through to the general error JSON
                // below.
                BLL.Base.LogInterface.WriteLog(ex.ToString(), BLL.Base.LogInterface.LogCategory.Error, "Save Job Applying Stage Error", true);
            }
            return Json(new { result = false, msg = ValidationMessageRes.GeneralError });

        }
    }
}
