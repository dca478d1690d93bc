/*
 * Serves the contact section of a recruit employee's profile: a page and a Kendo grid list
 * contacts, a form loads one contact or a blank one, and posts add, edit or delete through the
 * online recruitment API service. Index turns each contact into a row keyed by localized column
 * labels for display and loads the contact types for the form's dropdown. Saving first checks the
 * contact value against an email or phone pattern, chosen by contact type, before any API call. As
 * with certificates, Index checks license, code and ownership, the grid read checks ownership
 * only, and save and delete check the license only.
 */
using Models.Base.Resources;
using Models.Recruitment;
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using RecruitmentOnlineWeb.IntegrationsManager.Dto;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;
using Kendo.Mvc.UI;
using Kendo.Mvc.Extensions;
using System.Collections.Generic;
using Models.Base;
using Models.Recruitment.Resources;
using System.Text.RegularExpressions;

namespace RecruitmentOnlineWeb.Controllers
{
    [MyAuthorizeForeigner]
    public class RecruitEmployeeContactController : BaseForeignerController
    {
        /// <summary>
        /// Online recruitment API client supplied through the constructor; every read and write in
        /// this controller goes through it.
        /// </summary>
        private readonly IApiOnlineRecruitmentService _apiService;
        public RecruitEmployeeContactController(IApiOnlineRecruitmentService apiService)
        {
            _apiService = apiService;
        }

        [ForeignerAudit]
        public async Task<ActionResult> Index(int employeeCode)
        {
            // Any failed check returns the unauthorized view; the ownership call to the API runs
            // only when the module is licensed and the code is nonzero.
            if(!AppSettings.ModulesLicenses[SystemModules.Recruitment] || employeeCode == 0 || !await IsCurrentRecruitEmployee(_apiService, employeeCode))
            {
                return View("Security/UnAuthorizedForeigner");
            }

            List<RecruitEmployeeContactModel> modelRecruitEmployee = new List<RecruitEmployeeContactModel>();
            var response = await _apiService.GetAllRecruitEmployeeContact(employeeCode);
            modelRecruitEmployee = response.Response;
            // Each contact becomes a dictionary keyed by resource label text, plus a "Code" key
            // holding the record id, so the view can draw columns without knowing the model; the
            // default flag is shown as the localized yes or no.
            List<Dictionary<string, string>> dicList = new List<Dictionary<string, string>>();
            // ToList throws if the API returns a null list, so an empty contact list must come
            // back as empty rather than null.
            modelRecruitEmployee.ToList().ForEach(p =>
            {
                Dictionary<string, string> row = new Dictionary<string, string>();
                row.Add("Code", p.RecruitEmployeeContactCode.ToString());
                row.Add(RecruitEmployeeRes.ContactTypeLabel, p.ContactTypeName);
                row.Add(RecruitEmployeeRes.ContactValueLabel, p.ContactValue);
                row.Add(RecruitEmployeeRes.TillNowLabel, p.IsDefault ? CommonRes.Yes : CommonRes.No);
                dicList.Add(row);

            });
            ViewBag.modelRecruitEmployee = dicList;
            ViewBag.EmployeeCode = employeeCode;
            // Contact types fill the dropdown of the add and edit form opened from this page.
            var responseContactTypes = await _apiService.GetContactTypes();
            ViewBag.ContactTypes = responseContactTypes.Response;
            if (Request.IsAjaxRequest())
                return PartialView();

            return View();
        }

        public async Task<ActionResult> RecruitEmployeeContact_Read([DataSourceRequest] DataSourceRequest request, int employeeCode)
        {
            // Returns 403 rather than the unauthorized view because the grid calls this action and
            // expects JSON.
            if (!await IsCurrentRecruitEmployee(_apiService, employeeCode))
                return new HttpStatusCodeResult(403);

            var response = await _apiService.GetAllRecruitEmployeeContact(employeeCode);
            List<RecruitEmployeeContactModel> modelRecruitEmployee = response.Response;

            // Kendo applies the grid's paging, sorting and filtering to the full in-memory list
            // fetched just above.
            DataSourceResult myResult = modelRecruitEmployee.ToDataSourceResult(request);
            return Json(myResult, JsonRequestBehavior.AllowGet);
        }

        public async Task<ActionResult> Save(int employeeCode, int? id)
        {
            if(!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }

            RecruitEmployeeContactModel model;
            // With an id, the form is filled from the stored contact; without one, a new model is
            // tied to the given employee, and both cases load the contact types for the dropdown.
            if (id.HasValue)
            {
                var response = await _apiService.GetRecruitEmployeeContactById(id.Value);
                model = response.Response;
            }
            else
            {
                model = new RecruitEmployeeContactModel();
                model.RecruitEmployeeCode = employeeCode;
            }
            var responseContactTypes = await _apiService.GetContactTypes();
            ViewBag.ContactTypes = responseContactTypes.Response;
            if (Request.IsAjaxRequest())
                return PartialView(model);
            return View(model);
        }

        [HttpPost]
        public async Task<ActionResult> Save(RecruitEmployeeContactModel model)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }

            if (!ModelState.IsValid)
            {
                return Json(new { Success = false, Message = GetModelError() });
            }

            // Contact type 4 must match the email pattern and every other type the phone pattern:
            // type 1 with "abc" fails here and returns NumberInvalid, and type 4 with "abc" passes
            // this check but fails the next one.
            if(model.ContactTypeCode != 4 && !Regex.IsMatch(model.ContactValue, CommonPatternRes.AllPhoneNumber))
                return Json(new { Success = false, Message = ValidationMessageRes.NumberInvalid });

            if (model.ContactTypeCode == 4 && !Regex.IsMatch(model.ContactValue, CommonPatternRes.Email))
                return Json(new { Success = false, Message = ValidationMessageRes.EmailInvalid });

            try
            {
                // Plain success message, replaced below when the API result carries extra detail.
                var message = ValidationMessageRes.SaveSuccess;
                WebApiResponse<OperationResult> response;
                if (model.RecruitEmployeeContactCode.HasValue)
                    response = await _apiService.EditRecruitEmployeeContact(model);
                else
                    response = await _apiService.AddRecruitEmployeeContact(model);
                // Any non-empty message in the API's operation result switches the reply to
                // SaveSuccessWithIsDefaultChange; the API's own text is not passed on.
                if(response.IsSucceded && !string.IsNullOrEmpty(response.Response.Message))
                {
                    message = RecruitEmployeeRes.SaveSuccessWithIsDefaultChange;
                }
                return response.IsSucceded ? Json(new { Success = true, Message = message }) : ResponseFailedMessage<CommonRes>(response.Message, response.StatusCode);

            }
            catch (Exception ex)
            {
                // Exceptions from the API calls are logged and fall through to the general error
                // reply below.
                BLL.Base.LogInterface.WriteLog(ex.ToString(), BLL.Base.LogInterface.LogCategory.Error, "Save Employee Contact Error", breakLineBeforeUserName: true);
            }

            return Json(new { Success = false, Message = ValidationMessageRes.GeneralError });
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
                var response = await _apiService.DeleteRecruitEmployeeContact(id);
                // The reply is built as in Save: the API result decides success, and
                // ResponseFailedMessage maps a failure's message and status code.
                return response.IsSucceded ? Json(new { Success = true, Message = ValidationMessageRes.SaveSuccess }) : ResponseFailedMessage<CommonRes>(response.Message, response.StatusCode);

            }
            catch (Exception ex)
            {
                BLL.Base.LogInterface.WriteLog(ex.ToString(), BLL.Base.LogInterface.LogCategory.Error, "Delete Employee Contact Error", breakLineBeforeUserName: true);
            }

            return Json(new { Success = false, Message = ValidationMessageRes.GeneralError });
        }
    }
}
