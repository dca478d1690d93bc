/*
 * Serves the certificate section of a recruit employee's profile: a page and a Kendo grid feed
 * list certificates, a form loads one certificate or a blank one, and posts save or delete through
 * the online recruitment API service. Index checks the module license, a nonzero employee code and
 * that the code belongs to the current user. The grid read checks ownership only, and save and
 * delete check the license only. Before saving, an attached file is looked up by name in the
 * current user's temp archive folder and added to the model as bytes.
 */
using Models.Base.Resources;
using Models.Recruitment;
using Models.Recruitment.Resources;
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using RecruitmentOnlineWeb.IntegrationsManager.Dto;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Web.Mvc;
using System.Collections.Generic;
using Models.Base;
using Kendo.Mvc.UI;
using Kendo.Mvc.Extensions;

namespace RecruitmentOnlineWeb.Controllers
{
    [MyAuthorizeForeigner]
    public class RecruitEmployeeCertificateController : BaseForeignerController
    {
        /// <summary>
        /// Online recruitment API client supplied through the constructor; every read and write in
        /// this controller goes through it.
        /// </summary>
        private readonly IApiOnlineRecruitmentService _apiService;
        public RecruitEmployeeCertificateController(IApiOnlineRecruitmentService apiService)
        {
            _apiService = apiService;
        }

        [ForeignerAudit]
        public async Task<ActionResult> Index(int employeeCode)
        {
            // Any failed check returns the unauthorized view; because of short-circuiting, the
            // ownership call to the API runs only when the module is licensed and the code is
            // nonzero.
            if(!AppSettings.ModulesLicenses[SystemModules.Recruitment] || employeeCode == 0 || !await IsCurrentRecruitEmployee(_apiService, employeeCode))
            {
                return View("Security/UnAuthorizedForeigner");
            }

            // The view gets the employee code so its grid and forms can send it back to the read
            // and save actions.
            ViewBag.EmployeeCode = employeeCode;

            List<RecruitEmployeeCertificateModel> modelRecruitEmployeeCertificate = new List<RecruitEmployeeCertificateModel>();

            // The full list is loaded here for the first render; the grid fetches it again later
            // through RecruitEmployeeCertificate_Read.
            var response = await _apiService.GetAllRecruitEmployeeCertificate(employeeCode);
            modelRecruitEmployeeCertificate = response.Response;
            ViewBag.modelRecruitEmployeeCertificate = modelRecruitEmployeeCertificate;
            // Ajax requests get the partial view so the section can be loaded into an existing
            // page without the layout.
            if (Request.IsAjaxRequest())
                return PartialView();

            return View();
        }

        public async Task<ActionResult> RecruitEmployeeCertificate_Read([Kendo.Mvc.UI.DataSourceRequest] Kendo.Mvc.UI.DataSourceRequest request, int employeeCode)
        {
            // Returns 403 rather than the unauthorized view because the grid calls this action and
            // expects JSON.
            if (!await IsCurrentRecruitEmployee(_apiService, employeeCode))
                return new HttpStatusCodeResult(403);

            var response = await _apiService.GetAllRecruitEmployeeCertificate(employeeCode);
            List<RecruitEmployeeCertificateModel> modelRecruitEmployeeCertificate = response.Response;

            // Kendo applies the grid's paging, sorting and filtering to the in-memory list, so
            // every request fetches all of the employee's certificates and trims them here.
            DataSourceResult myResult = modelRecruitEmployeeCertificate.ToDataSourceResult(request);
            return Json(myResult, JsonRequestBehavior.AllowGet);
        }

        public async Task<ActionResult> Save(int employeeCode, int? id)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }

            RecruitEmployeeCertificateModel model;
            // With an id, the form is filled from the stored certificate; without one, a new model
            // is tied to the given employee so that a later post creates it under that employee.
            if (id.HasValue)
            {
                var response = await _apiService.GetRecruitEmployeeCertificateById(id.Value);
                model = response.Response;
            }
            else
            {
                model = new RecruitEmployeeCertificateModel();
                model.RecruitEmployeeCode = employeeCode;
            }                
            if (Request.IsAjaxRequest())
                return PartialView(model);
            return View(model);
        }

        [HttpPost]
        public async Task<ActionResult> Save(RecruitEmployeeCertificateModel model)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }

            if (!ModelState.IsValid)
            {
                return Json(new { Success = false, Message = GetModelError() });
            }

            try
            {
                WebApiResponse<int> response;
                string filePath = string.Empty;
                // CertificateFilePath is taken as a name relative to the current user's temp
                // archive folder and resolved to a full path here.
                if (model.CertificateFilePath != null)
                {
                    string baseFolder = Server.MapPath(CurrentBranchModel.TempArchiveFolder + CurrentUserFolderName);
                    filePath = Path.Combine(baseFolder, model.CertificateFilePath);
                    // Path.Combine returns the second part unchanged when it is rooted, and ".."
                    // segments can climb upward, so the resolved path must still lie under the
                    // base folder; otherwise, or when the file is missing, the model keeps
                    // whatever File it was posted with.
                    if (IsInsideFolder(baseFolder, filePath) && System.IO.File.Exists(filePath))
                    {
                        byte[] bytes = System.IO.File.ReadAllBytes(filePath);
                        model.File = bytes;
                    }
                }
                // A certificate code marks an existing record to edit; without one, the API adds a
                // new record.
                if (model.RecruitEmployeeCertificateCode.HasValue)
                    response = await _apiService.EditRecruitEmployeeCertificate(model);
                else
                    response = await _apiService.AddRecruitEmployeeCertificate(model);

                return response.IsSucceded ? Json(new { Success = true, Message = ValidationMessageRes.SaveSuccess }) : ResponseFailedMessage<CommonRes>(response.Message, response.StatusCode);
            }
            catch (Exception ex)
            {
                // Exceptions from reading the file or calling the API are logged and fall through
                // to the general error reply below.
                BLL.Base.LogInterface.WriteLog(ex.ToString(), BLL.Base.LogInterface.LogCategory.Error, "Save Employee Certificate Error", breakLineBeforeUserName: true);
            }
            return Json(new { Success = false, Message = ValidationMessageRes.GeneralError });
        }

        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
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
                var response = await _apiService.DeleteRecruitEmployeeCertificate(id);
                // On failure, ResponseFailedMessage turns the API's message and status code into
                // the reply.
                return response.IsSucceded ? Json(new { Success = true, Message = ValidationMessageRes.DeleteSuccess }) : ResponseFailedMessage<CommonRes>(response.Message, response.StatusCode);

            }
            catch (Exception ex)
            {
                BLL.Base.LogInterface.WriteLog(ex.ToString(), BLL.Base.LogInterface.LogCategory.Error, "Delete Employee Certificate Error", breakLineBeforeUserName: true);
            }

            return Json(new { Success = false, Message = ValidationMessageRes.GeneralError });
        }
    }
}
