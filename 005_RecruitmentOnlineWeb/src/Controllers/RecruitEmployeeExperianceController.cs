/*
 * Serves an applicant's work-experience records through IApiOnlineRecruitmentService, following
 * the same pattern as the education records. Index and the grid read endpoint check that the
 * employee code belongs to the signed-in applicant before fetching the list. The GET Save builds
 * the add or edit model, and the POST Save chooses add or edit by whether the record code is set.
 * Three lookup endpoints return positions, company domains and company sizes as JSON, each cached
 * for a minute.
 */
using BLL.Base;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Models.Base;
using Models.BasicData;
using Models.Common;
using Models.Base.Resources;
using Models.Recruitment;
using Models.Recruitment.Resources;
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using RecruitmentOnlineWeb.IntegrationsManager.Dto;
using SharedKernel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web.Mvc;
 

namespace RecruitmentOnlineWeb.Controllers
{
    [MyAuthorizeForeigner]
    public class RecruitEmployeeExperianceController : BaseForeignerController
    {
        /// <summary>
        /// The only dependency; all reads and writes are forwarded to this service.
        /// </summary>
        private readonly IApiOnlineRecruitmentService _apiService;
        public RecruitEmployeeExperianceController(IApiOnlineRecruitmentService apiService)
        {
            _apiService = apiService;
        }
        [ForeignerAudit]
        public async Task<ActionResult> Index(int employeeCode)
        {
            // The licence is checked first, a zero code is rejected without an API call, and only
            // then is ownership checked against the API.
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment] ||
                employeeCode == 0 || !await IsCurrentRecruitEmployee(_apiService, employeeCode))
            {
                return View("Security/UnAuthorizedForeigner");
            }

            ViewBag.EmployeeCode = employeeCode;
            var employeeExperiances = new List<RecruitEmployeeExperianceModel>();
            var response = await _apiService.GetAllRecruitEmployeeExperiance(employeeCode);
            employeeExperiances = response.Response;

            ViewBag.modelRecruitEmployeeExperiance = employeeExperiances;

            // Ajax callers get partial markup to place into an existing page; a direct navigation
            // gets the full layout.
            return Request.IsAjaxRequest() ? PartialView() : View();
        }

        /// <summary>
        /// Grid data source. An ownership failure returns a bare 403 because the caller is an Ajax
        /// request, not a page navigation.
        /// </summary>
        public async Task<ActionResult> RecruitEmployeeExperiance_Read([DataSourceRequest]DataSourceRequest request, int employeeCode)
        {
            if (!await IsCurrentRecruitEmployee(_apiService, employeeCode))
                return new HttpStatusCodeResult(403);

            var response = await _apiService.GetAllRecruitEmployeeExperiance(employeeCode);
            var employeeExperiance = response.Response;
            // The whole list is fetched and the grid's paging, sorting and filtering are applied
            // in memory. AllowGet lets MVC answer a GET with JSON.
            return Json(employeeExperiance.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        public async Task<ActionResult> Save(int employeeCode, int? id)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }

            RecruitEmployeeExperianceModel model;
            // An id loads the existing record for editing. Otherwise a new model is created and
            // tied to employeeCode so that the later POST adds the record to that applicant.
            if (id.HasValue)
            {
                var response = await _apiService.GetRecruitEmployeeExperianceById(id.Value);
                model = response.Response;
            }
            else
            {
                model = new RecruitEmployeeExperianceModel();
                model.RecruitEmployeeCode = employeeCode;
            }

            return Request.IsAjaxRequest() ? PartialView(model) : View(model);
        }


        [HttpPost]
        public async Task<ActionResult> Save(RecruitEmployeeExperianceModel model)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }

            // Binding errors go back as success/message JSON because the form is submitted by
            // Ajax.
            if (!ModelState.IsValid)
            {
                return Json(new { success = false, message = GetModelError() });
            }

            try
            {
                #region Save data to server (Add or Edit)
                WebApiResponse<int> apiResult;
                // A set RecruitEmployeeExperianceCode means the record already exists, so edit is
                // called; null means add.
                if (model.RecruitEmployeeExperianceCode.HasValue)
                {
                    apiResult = await _apiService.EditRecruitEmployeeExperiance(model);
                }
                else
                {
                    apiResult = await _apiService.AddRecruitEmployeeExperiance(model);
                }
                #endregion Save data to server (Add or Edit)

                // The API's message and status code are forwarded on failure so the client shows
                // the server's reason.
                return apiResult.IsSucceded ?
                                Json(new { success = true, message = ValidationMessageRes.SaveSuccess }) :
                                 ResponseFailedMessage<CommonRes>(apiResult.Message, apiResult.StatusCode);
            }
            catch (Exception ex)
            {
                // The exception is logged and execution falls through to the generic error JSON,
                // so the client never receives an error page from this action.
                BLL.Base.LogInterface.WriteLog(ex.ToString(), BLL.Base.LogInterface.LogCategory.Error, "Save Employee Experiance Error", true);
            }

            return Json(new { success = false, message = ValidationMessageRes.GeneralError });
        }

        [HttpPost]
        public async Task<ActionResult> Delete(int id)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }

            try
            {
                // Removes the record by id through the API and reports the result in the same
                // success/message JSON shape.
                var apiResult = await _apiService.DeleteRecruitEmployeeExperiance(id);

                return apiResult.IsSucceded ?
                                Json(new { success = true, message = ValidationMessageRes.DeleteSuccess }) :
                                 ResponseFailedMessage<CommonRes>(apiResult.Message, apiResult.StatusCode);
            }
            catch (Exception ex)
            {
                BLL.Base.LogInterface.WriteLog(ex.ToString(), BLL.Base.LogInterface.LogCategory.Error, "Delete Employee Experiance Error", true);
            }

            return Json(new { success = false, message = ValidationMessageRes.GeneralError });
        }

        /// <summary>
        /// Output caching keeps the response for 60 seconds, so the API is called at most once per
        /// minute for each cache entry, and changes to positions can take up to a minute to appear.
        /// </summary>
        [OutputCache(Duration = 60)]

        public async Task<JsonResult> GetPositions()
        {
            var response = await _apiService.GetPositions();
            var positions = response.Response;
            return Json(positions, JsonRequestBehavior.AllowGet);
        }
        [OutputCache(Duration = 60)]

        public async Task<JsonResult> GetCompanyDomain()
        {
            // Company domains are cached for 60 seconds like positions; AllowGet is needed for a
            // JSON response to a GET.
            var response = await _apiService.GetCompanyDomains();
            var companyDomains = response.Response;
            return Json(companyDomains, JsonRequestBehavior.AllowGet);
        }

        [OutputCache(Duration = 60)]

        public async Task<JsonResult> GetCompanySize()
        {
            // Company sizes follow the same 60-second cache and GET-enabled JSON response as the
            // other lookups.
            var response = await _apiService.GetCompanySizes();
            var companySizes = response.Response;
            return Json(companySizes, JsonRequestBehavior.AllowGet);
        }
    }
}
