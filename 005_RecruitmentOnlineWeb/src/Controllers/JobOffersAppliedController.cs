/*
 * Serves a signed-in foreigner's view of the job offers they have applied to. A page action checks
 * the branch selection and the Recruitment module license. A grid-read action fetches the user's
 * offers from the recruitment API, and two further actions show one offer's details and change an
 * offer's status. Each data action compares against CurrentUser.ForeignerUserCode, so details and
 * status changes are refused for offers that belong to another user.
 */
using BLL.Base;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Models.Base;
using Models.Base.Resources;
using Models.Recruitment;
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using RecruitmentOnlineWeb.IntegrationsManager.Dto;
using System;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace RecruitmentOnlineWeb.Controllers
{
    [MyAuthorizeForeigner]
    public class JobOffersAppliedController : BaseForeignerController
    {
        private readonly IApiOnlineRecruitmentService _apiService;

        public JobOffersAppliedController(IApiOnlineRecruitmentService apiService)
        {
            _apiService = apiService;
        }

        [ForeignerAudit]
        public ActionResult Index(string branch)
        {
            // With no branch argument and no branch already selected, the unauthorized view is
            // returned before the license is checked.
            if (string.IsNullOrEmpty(branch) && CommonHelper.CurrentForeignerSelectedBranch == null)
                return View(UnAuthorizedForeigner);
            // A branch from the query only fills the selection when none exists yet, so an
            // existing selection is kept.
            if (!string.IsNullOrEmpty(branch) && CommonHelper.CurrentForeignerSelectedBranch == null)
                FillForeignerBranch(branch);
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
                return View("Security/UnAuthorizedForeigner");

            ViewBag.ImgPath = "../assets/Online/images/bg-5.jpg";
            return View();
        }

        public async Task<ActionResult> JobOffersApplied_Read([DataSourceRequest] DataSourceRequest request)
        {
            WebApiResponse<System.Collections.Generic.List<JobOfferModel>> result = await _apiService.GetJobOffersApplied(CurrentUser.ForeignerUserCode);
            // A null response or null list becomes an empty list, so the grid still gets a valid
            // paged result; the request supplies paging, sorting and filtering.
            return Json((result?.Response ?? new System.Collections.Generic.List<JobOfferModel>()).ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        public async Task<ActionResult> OfferDetails(int recruitJobCode, int foreignerUserCode, int? jobOfferCode)
        {
            // Returns 404 rather than a forbidden result when the code differs from the signed-in
            // user's.
            if (foreignerUserCode != CurrentUser.ForeignerUserCode)
                return HttpNotFound();
            // A missing jobOfferCode is sent as 0.
            WebApiResponse<JobOfferModel> offerDetailsResult = await _apiService.GetOfferDetails(recruitJobCode, foreignerUserCode, jobOfferCode ?? 0);
            JobOfferModel offerDetails = offerDetailsResult.Response;
            var curriences = await _apiService.GetCurriences();
            ViewBag.Curriences = curriences.Response;
            ViewBag.IsViewDetails = true;
            ViewBag.RecruitJobCode = recruitJobCode;
            ViewBag.ForeignerUserCode = foreignerUserCode;
            ViewBag.IsEdit = false;
            // Reuses the _AddOffer partial in read-only mode, set through IsViewDetails and
            // IsEdit.
            return PartialView("_AddOffer", offerDetails);
        }

        [HttpPost]
        public async Task<ActionResult> JobOfferChangeStatus(int JobOfferCode, byte OfferStatus)
        {
            try
            {
                var offer = (await _apiService.GetRecruitOffersById(JobOfferCode)).Response;
                // Ownership is checked by loading the offer first, and a missing or foreign offer
                // gets the generic error.
                if (offer == null || offer.ForeignerUserCode != CurrentUser.ForeignerUserCode)
                    return Json(new { success = false, responseText = ValidationMessageRes.GeneralError });

                WebApiResponse<int> result = await _apiService.JobOfferChangeStatus(JobOfferCode, OfferStatus);
                return result.IsSucceded ? Json(new { success = true, responseText = ValidationMessageRes.SaveSuccess }) : ResponseFailedMessage<CommonRes>(result.Message, result.StatusCode);
            }
            catch (Exception ex)
            {
                // The exception is logged, then control falls through to the generic failure JSON
                // below.
                LogInterface.WriteLog(ex.ToString(), LogInterface.LogCategory.Error, "Job Offer Change Status Error");
            }
            return Json(new { success = false, responseText = ValidationMessageRes.GeneralError });
        }
    }
}
