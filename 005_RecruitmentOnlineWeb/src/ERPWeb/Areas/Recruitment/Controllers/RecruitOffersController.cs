/*
 * Shows a foreign applicant the job offers made for one recruitment job and records the
 * applicant's response to an offer, all through the online recruitment API service. Both actions
 * first check the recruitment module licence. Index loads the offers, then for each offer adds one
 * detail row per configured offer parameter, named in the current language, and fills in the
 * candidate and job names. saveAction reloads the offer, checks that it belongs to the current
 * user, stores the action and comment, and edits or adds it depending on whether it already has a
 * code.
 */
using Models.Base;
using Models.Base.Resources;
using Models.Recruitment;
using RecruitmentOnlineWeb;
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using RecruitmentOnlineWeb.Controllers;
using RecruitmentOnlineWeb.IntegrationsManager.Dto;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace ERPWeb.Areas.Recruitment.Controllers
{
    [MyAuthorizeForeigner]
    public class RecruitOffersController : BaseForeignerController
    {
        private readonly IApiOnlineRecruitmentService _apiService;


        public RecruitOffersController(IApiOnlineRecruitmentService apiService) 
        {
            _apiService = apiService;
        }

        public async Task<ActionResult> Index(int recruitJobCode)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }

            List<JobOfferModel> model = new List<JobOfferModel>();
            var response = await _apiService.GetOnlineJobOffer(recruitJobCode, CurrentUser.ForeignerUserCode);


            // A null response or null list leaves the empty list, so the loop and the view get no
            // offers rather than a null.
            model = response?.Response ?? model;

            foreach (var item in model)
            {
                //Get Parameters Name
                var jobOfferParametersResponse = await _apiService.GetJobOfferParameters(item.RecruitJobCode);

                var parameters = jobOfferParametersResponse.Response;

                foreach (var jobOfferParameterModel in parameters)
                {
                    // New rows are appended to the same list being searched, and FirstOrDefault
                    // takes the first match, so a value already in JobOfferDetails for that
                    // parameter code is copied; with no match the value keeps its default.
                    item.JobOfferDetails.Add(new JobOfferDetailModel()
                    {
                        JobOfferParameterCode = jobOfferParameterModel.JobOfferParameterCode,
                        OrderNo = jobOfferParameterModel.StepNumber,
                        ParameterType = jobOfferParameterModel.ParameterType,
                        ParameterName = CurrentLanguage == Languages.Arabic ? jobOfferParameterModel.Arabic_Name : jobOfferParameterModel.Name,
                        ParameterValue = item.JobOfferDetails.Where(p => p.JobOfferParameterCode == jobOfferParameterModel.JobOfferParameterCode).Select(s => s.ParameterValue).FirstOrDefault(),
                        ParameterValue2 = item.JobOfferDetails.Where(p => p.JobOfferParameterCode == jobOfferParameterModel.JobOfferParameterCode).Select(s => s.ParameterValue2).FirstOrDefault(),
                    });
                }

                var response2 = await _apiService.GetCandidateName(item.ForeignerUserCode);
                item.CandidateName = response2.Response;

                // The job name is looked up by the page's recruitJobCode, not by the offer's own
                // code.
                var response3 = await _apiService.GetJobName(recruitJobCode);
                item.RecruitJobName = response3.Response;
            }

            return View(model);
        }

        [HttpPost]
        public async Task<ActionResult> saveAction(int JobOfferCode, byte action, string comment)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }
            try
            {
                WebApiResponse<int> response;
                var editedModel = new JobOfferModel();

                // The offer is reloaded from the API rather than taken from the request, and only
                // its comment and status are overwritten.
                var response2 = await _apiService.GetRecruitOffersById(JobOfferCode);
                editedModel = response2.Response;

                // A missing offer, or one owned by another user, returns the general error without
                // saving.
                if (editedModel == null || editedModel.ForeignerUserCode != CurrentUser.ForeignerUserCode)
                {
                    return Json(new { result = false, msg = ValidationMessageRes.GeneralError });
                }

                editedModel.Comment = comment;
                // The byte action is stored as OfferStatus unchanged; its values are not checked
                // here.
                editedModel.OfferStatus = action;

                // A reloaded offer without a JobOfferCode is added as new; one with a code is
                // edited.
                if (editedModel.JobOfferCode.HasValue)
                {
                    response = await _apiService.EditRecruitOffers(editedModel);
                }
                else
                {
                    response = await _apiService.AddRecruitOffers(editedModel);
                }
                return response.IsSucceded ? Json(new { result = true, msg = ValidationMessageRes.SaveSuccess })
                    : ResponseFailedMessage<CommonRes>(response.Message, response.StatusCode);
            }
            catch (System.Exception ex)
            {
                // Exceptions are logged and end in the general-error JSON below instead of
                // propagating.
                BLL.Base.LogInterface.WriteLog(ex.ToString(), BLL.Base.LogInterface.LogCategory.Error, "Save Offer Error", true);
            }
            return Json(new { result = false, msg = ValidationMessageRes.GeneralError });

        }
    }
}
