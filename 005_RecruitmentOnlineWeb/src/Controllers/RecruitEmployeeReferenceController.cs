/*
 * Serves the reference section of a recruitment applicant's profile, forwarding every read and
 * write to IApiOnlineRecruitmentService and keeping no state of its own. Index renders the page
 * and seeds ViewBag, and RecruitEmployeeReference_Read feeds the Kendo grid. The GET Save builds
 * the form, while the POST Save and Delete answer the page script with JSON carrying a success
 * flag and a message. Every action first checks the Recruitment module licence.
 */
using Models.Base.Resources;
using Models.Recruitment;
using Models.Recruitment.Resources;
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Models.Base;
using BLL.Base;
using System.Web.Mvc;
using System.Text.RegularExpressions;
using Kendo.Mvc.UI;
using Kendo.Mvc.Extensions;

namespace RecruitmentOnlineWeb.Controllers
{
    [MyAuthorizeForeigner]
    public class RecruitEmployeeReferenceController : BaseForeignerController
    {
        private readonly IApiOnlineRecruitmentService _apiService;

        public RecruitEmployeeReferenceController(IApiOnlineRecruitmentService apiService)
        {
            _apiService = apiService;
        }


        [ForeignerAudit]
        public async Task<ActionResult> Index(int employeeCode)
        {
            // The conditions short-circuit left to right, so the remote ownership check runs only
            // when the module is licensed and employeeCode is non-zero. Any failure renders the
            // unauthorized view rather than returning an HTTP status.
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment] || employeeCode == 0 || !await IsCurrentRecruitEmployee(_apiService, employeeCode))
                return View("Security/UnAuthorizedForeigner");

            ViewBag.EmployeeCode = employeeCode;

            List<RecruitEmployeeReferenceModel> modelRecruitEmployeeReference = new List<RecruitEmployeeReferenceModel>();

            var response = await _apiService.GetAllRecruitEmployeeReference(employeeCode);

            modelRecruitEmployeeReference = response.Response;

            ViewBag.modelRecruitEmployeeReference = modelRecruitEmployeeReference;

            // Ajax loads get only the partial markup to insert into the current page, while a
            // normal navigation gets the full view.
            if (Request.IsAjaxRequest())
                return PartialView();

            return View();
        }

        public async Task<ActionResult> RecruitEmployeeReference_Read([DataSourceRequest] DataSourceRequest request, int employeeCode)
        {
            // The grid consumes JSON, so a foreign employeeCode yields a bare 403 instead of the
            // view Index uses.
            if (!await IsCurrentRecruitEmployee(_apiService, employeeCode))
                return new HttpStatusCodeResult(403);

            var response = await _apiService.GetAllRecruitEmployeeReference(employeeCode);

            var modelRecruitEmployeeReference  = response.Response;

            // ToDataSourceResult applies the grid's paging, sorting and filtering to the already
            // loaded list. For example, page 2 with size 10 over 25 references returns items 11 to
            // 20 with Total 25. AllowGet is needed because the grid reads with GET.
            return Json(modelRecruitEmployeeReference.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        public async Task<ActionResult> Save(int employeeCode, int? id)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
                return View("Security/UnAuthorizedForeigner");

            RecruitEmployeeReferenceModel modelRecruitEmployeeReference;
            // With an id, the stored reference is loaded for editing. Without one, a blank model
            // is stamped with employeeCode so the posted form carries its owner.
            if (id.HasValue)
            {
                var response = await _apiService.GetRecruitEmployeeReferenceById(id.Value);

                modelRecruitEmployeeReference = response.Response;
            }
                
            else
            {
                modelRecruitEmployeeReference = new RecruitEmployeeReferenceModel();

                modelRecruitEmployeeReference.RecruitEmployeeCode = employeeCode;
            }
                

            if (Request.IsAjaxRequest())
            {
                return PartialView(modelRecruitEmployeeReference);
            }

            return View(modelRecruitEmployeeReference);
        }

        [HttpPost]
        public async Task<ActionResult> Save(RecruitEmployeeReferenceModel model)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
                return View("Security/UnAuthorizedForeigner");

            if (!ModelState.IsValid)
            {
                return Json(new { success = false, message = GetModelError() });
            }
            // This is reached only after ModelState passes. The phone number must match the shared
            // pattern, or the save stops with its own message.
            if (!Regex.IsMatch(model.PhoneNumber, CommonPatternRes.AllPhoneNumber)) // Check Phone Contact
            {
                return Json(new { success = false, message = RecruitEmployeeRes.PhoneNumberNotValid });
            }

            try
            {
                // A present code marks an already stored record, which is edited. A null code
                // means the form came from the blank model, so the record is added.
                if (model.RecruitEmployeeReferenceCode.HasValue)
                {
                    var result = await _apiService.EditRecruitEmployeeReference(model);

                    // On failure, the service's message and status code are passed to
                    // ResponseFailedMessage with CommonRes as the resource type.
                    return result.IsSucceded ? Json(new { success = true, message =  ValidationMessageRes.SaveSuccess}) : ResponseFailedMessage<CommonRes>(result.Message,result.StatusCode);
                }
                else // Add
                {
                    var result = await _apiService.AddRecruitEmployeeReference(model);

                    return result.IsSucceded ? Json(new { success = true, message = ValidationMessageRes.SaveSuccess }) : ResponseFailedMessage<CommonRes>(result.Message, result.StatusCode);

                }
            }
            catch (Exception ex)
            {

                // Service exceptions are logged and fall through to the general error JSON, so the
                // caller always receives a success flag and message.
                LogInterface.WriteLog(ex.ToString(), LogInterface.LogCategory.Excption, "Save Employee Reference Error", true);
            }

            return Json(new { success = false, message = ValidationMessageRes.GeneralError });
        }

        [HttpPost]
        public async Task<ActionResult> Delete(int id)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
                return View("Security/UnAuthorizedForeigner");

            try
            {
                var result = await _apiService.DeleteRecruitEmployeeReference(id);
                return result.IsSucceded ? Json(new { success = true, message = ValidationMessageRes.DeleteSuccess }) : ResponseFailedMessage<CommonRes>(result.Message, result.StatusCode);
            }
            catch (Exception ex)
            {

                LogInterface.WriteLog(ex.ToString(), LogInterface.LogCategory.Excption, "Delete Employee Reference Error", true);
            }
            return Json(new { success = false, message = ValidationMessageRes.GeneralError });


        }
    }
}
