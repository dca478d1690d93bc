/*
 * Serves an applicant's education records by forwarding every read and write to
 * IApiOnlineRecruitmentService; the controller keeps no data of its own. Index and the grid read
 * endpoint first confirm that the requested employee code belongs to the signed-in applicant, then
 * fetch the full list from the API. The GET Save builds the add or edit form model together with
 * country, status and grade lists. The POST Save validates the form, attaches certificate bytes
 * from the user's temp upload folder, and then calls add or edit. POST actions answer with JSON
 * holding success and message.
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
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;
 

namespace RecruitmentOnlineWeb.Controllers
{
    [MyAuthorizeForeigner]
    public class RecruitEmployeeEducationController : BaseForeignerController
    {
        /// <summary>
        /// Every data read and write in this controller goes through this service, injected once
        /// per controller instance.
        /// </summary>
        private readonly IApiOnlineRecruitmentService _apiService;
        public RecruitEmployeeEducationController(IApiOnlineRecruitmentService apiService)
        {
            _apiService = apiService;
        }

        [ForeignerAudit]
        public async Task<ActionResult> Index(int employeeCode)
        {
            // The checks short-circuit in order: the module licence comes first, then a zero code
            // is rejected without any API call, and the ownership call runs only when both pass.
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment] ||
                employeeCode == 0 || !await IsCurrentRecruitEmployee(_apiService, employeeCode))
            {
                return View("Security/UnAuthorizedForeigner");
            }

            ViewBag.EmployeeCode = employeeCode;
            var employeeEducations = new List<RecruitEmployeeEducationModel>();
            var response = await _apiService.GetAllRecruitEmployeeEducation(employeeCode);
            employeeEducations = response.Response;

            ViewBag.modelRecruitEmployeeEducation = employeeEducations;

            // An Ajax request gets only the partial markup so it can be placed into an already
            // loaded page; a normal navigation gets the full view with its layout.
            return Request.IsAjaxRequest() ? PartialView() : View();
        }

        /// <summary>
        /// This is the data source for the Kendo grid. Because the caller is an Ajax request, an
        /// ownership failure returns a bare 403 status rather than the unauthorized view.
        /// </summary>
        public async Task<ActionResult> RecruitEmployeeEducation_Read([DataSourceRequest]DataSourceRequest request, int employeeCode)
        {
            if (!await IsCurrentRecruitEmployee(_apiService, employeeCode))
                return new HttpStatusCodeResult(403);

            var response = await _apiService.GetAllRecruitEmployeeEducation(employeeCode);
            var employeeEducation = response.Response;
            // ToDataSourceResult applies the grid's paging, sorting and filtering in memory to the
            // full list returned by the API. AllowGet is required because MVC refuses JSON
            // responses to GET by default.
            return Json(employeeEducation.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        public async Task<ActionResult> Save(int employeeCode, int? id)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }

            RecruitEmployeeEducationModel model;
            // With an id the existing record is loaded for editing; without one, a blank model is
            // tied to employeeCode so the POST knows which applicant to add to.
            if (id.HasValue)
            {
                var response = await _apiService.GetRecruitEmployeeEducationById(id.Value);
                model = response.Response;
            }
            else
            {
                model = new RecruitEmployeeEducationModel();
                model.RecruitEmployeeCode = employeeCode;
            }

            // The three lookup calls are started without awaiting so they run at the same time.
            // WhenAll waits for all of them, so reading Result afterwards does not block; if any
            // call throws, WhenAll rethrows and the action fails.
            var responseCountries = _apiService.GetCountries();
            var responseStatus = _apiService.GetEducationStatus(new List<int>());
            var responseGrades = _apiService.GetGrades();
            await Task.WhenAll(responseCountries, responseStatus, responseGrades);
            ViewBag.Countries = responseCountries.Result.Response;
            ViewBag.EducationStatuses = responseStatus.Result.Response;
            ViewBag.Grades = responseGrades.Result.Response;
            return Request.IsAjaxRequest() ? PartialView(model) : View(model);
        }

        [HttpPost]
        public async Task<ActionResult> Save(RecruitEmployeeEducationModel model)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }

            // The form posts by Ajax and expects the success/message JSON shape, so binding errors
            // are returned as JSON instead of the view being redisplayed.
            if (!ModelState.IsValid)
            {
                return Json(new { success = false, message = GetModelError() });
            }

            #region validation
            // A graduation date is demanded only for finished studies. For example, TillNow true
            // with no date passes, while TillNow false with a null date returns
            // GraduationDateRequired.
            if (!model.TillNow)
            {
                if (!model.GraduationDate.HasValue)
                    return Json(new { success = false, message = RecruitEmployeeRes.GraduationDateRequired });
            }

            #endregion validation

            try
            {
                string tempFilePath = string.Empty;
                // CertificateFilePath holds a file name relative to the current user's temp
                // folder. The combined path is read only when it resolves inside that folder and
                // exists; a value such as ..\other.pdf resolves outside it and is skipped. In that
                // case model.File is left as bound, and the save still goes ahead.
                if (model.CertificateFilePath != null)
                {
                    string tempFolder = Server.MapPath(CurrentBranchModel.TempArchiveFolder + CurrentUserFolderName);
                    tempFilePath = Path.Combine(tempFolder, model.CertificateFilePath);
                    if (IsInsideFolder(tempFolder, tempFilePath) && System.IO.File.Exists(tempFilePath))
                    {
                        Byte[] bytes = System.IO.File.ReadAllBytes(tempFilePath);
                        model.File = bytes;
                    }
                }
                #region Save data to server (Add or Edit)
                WebApiResponse<int> apiResult;
                // A present RecruitEmployeeEducationCode marks an existing record, so edit is
                // called; a null code means a new record, so add is called.
                if (model.RecruitEmployeeEducationCode.HasValue)
                {
                    apiResult = await _apiService.EditRecruitEmployeeEducation(model);
                }
                else
                {
                    apiResult = await _apiService.AddRecruitEmployeeEducation(model);
                }
                #endregion Save data to server (Add or Edit)

                // On failure the API's own message and status code are passed to
                // ResponseFailedMessage, so the client sees the server's reason.
                return apiResult.IsSucceded ?
                                Json(new { success = true, message = ValidationMessageRes.SaveSuccess }) :
                                 ResponseFailedMessage<CommonRes>(apiResult.Message, apiResult.StatusCode);


            }
            catch (Exception ex)
            {
                // The exception is logged and control falls through to the generic error JSON
                // below, so the client always receives the success/message shape.
                BLL.Base.LogInterface.WriteLog(ex.ToString(), BLL.Base.LogInterface.LogCategory.Error, "Save Employee Education Error", true);
            }

            return Json(new { success = false, message = ValidationMessageRes.GeneralError });
        }

        private void SaveCertificateFile(RecruitEmployeeEducationModel model)
        {
            string destinationDirectory = Path.Combine(Server.MapPath(CurrentBranchModel.RecruitmentFolder + "Education"),
                                                        model.RecruitEmployeeEducationCode.GetValueOrDefault().ToString("0000000"));
            if (!string.IsNullOrEmpty(model.CertificateFilePath))
            {
                string sourceFolder = Server.MapPath(CurrentBranchModel.TempArchiveFolder + CurrentUserFolderName);
                string sourceFilePath = Path.Combine(sourceFolder, model.CertificateFilePath);
                string destinationFilePath = Path.Combine(destinationDirectory, model.CertificateFilePath);
                if (IsInsideFolder(sourceFolder, sourceFilePath) &&
                    IsInsideFolder(destinationDirectory, destinationFilePath) &&
                    System.IO.File.Exists(sourceFilePath))
                {
                    if (!Directory.Exists(destinationDirectory))
                    {
                        Directory.CreateDirectory(destinationDirectory);
                    }
                    if (System.IO.File.Exists(destinationFilePath))
                    {
                        System.IO.File.Delete(destinationFilePath);
                    }
                    System.IO.File.Move(sourceFilePath, destinationFilePath);
                }

            }

            #region Delete additional files
            if (Directory.Exists(destinationDirectory))
            {
                FileInfo[] directoryFiles = (new DirectoryInfo(destinationDirectory)).GetFiles();
                foreach (FileInfo file in directoryFiles.Where(file => model.CertificateFilePath != file.Name))
                {
                    file.Delete();
                }
            }
            #endregion Delete additional files
        }

        private static bool IsInsideFolder(string folder, string filePath)
        {
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(filePath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        [HttpPost]
        public async Task<ActionResult> Delete(int id)
        {
            // Delete applies the same licence gate as Save and removes the record by its id
            // through the API.
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
            {
                return View("Security/UnAuthorizedForeigner");
            }

            try
            {
                var apiResult = await _apiService.DeleteRecruitEmployeeEducation(id);

                return apiResult.IsSucceded ?
                                Json(new { success = true, message = ValidationMessageRes.DeleteSuccess }) :
                                 ResponseFailedMessage<CommonRes>(apiResult.Message, apiResult.StatusCode);
            }
            catch (Exception ex)
            {
                // A thrown exception is logged, and the method then returns the generic error JSON
                // below instead of an error page.
                BLL.Base.LogInterface.WriteLog(ex.ToString(), BLL.Base.LogInterface.LogCategory.Error, "Delete Employee Education Error", true);
            }

            return Json(new { success = false, message = ValidationMessageRes.GeneralError });
        }
    }
}
