/*
 * Serves the training records of one recruit employee. Index checks the module license and that
 * the code belongs to the current applicant, then places every training row in ViewBag.
 * RecruitEmployeeTraining_Read returns the same rows again as a Kendo data-source result. The GET
 * Save loads a record, or builds a new one, for the edit form. The POST Save reads a certificate
 * from the user's temp folder as bytes, then edits or adds depending on whether the record already
 * has a code, and Delete passes an id to the API. Both write actions log any exception and return
 * a generic JSON failure.
 */
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using Kendo.Mvc.Extensions;                                      
using Kendo.Mvc.UI;                                              
using System;
using System.Collections.Generic;
using Models.Base.Resources;
using System.IO;
using System.Web.Mvc;
using AutoMapper;
using Models.Base;
using BLL.Base;
using System.Threading;
using System.Web;
using RecruitmentOnlineWeb.IntegrationsManager.Dto;
using Models.Recruitment;
using System.Threading.Tasks;

namespace RecruitmentOnlineWeb.Controllers
{
    [MyAuthorizeForeigner]
    public class RecruitEmployeeTrainingController : BaseForeignerController
    {
        /// <summary>
        /// Injected API client; every action reads and writes training data only through it.
        /// </summary>
        private readonly IApiOnlineRecruitmentService _apiService;
        public RecruitEmployeeTrainingController(IApiOnlineRecruitmentService apiService)
        {
            _apiService = apiService;
        }

        public async Task<ActionResult> Index(int employeeCode)
        {
            // The checks run in order, so an unlicensed module or a zero code is rejected before
            // the API ownership call is made.
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment] || employeeCode == 0 || !await IsCurrentRecruitEmployee(_apiService, employeeCode))
                return View("Security/UnAuthorizedForeigner");

            ViewBag.EmployeeCode = employeeCode;
            List<RecruitEmployeeTrainingModel> modelRecruitEmployeeTraining = new List<RecruitEmployeeTrainingModel>();

            // The list goes into ViewBag rather than being passed as the view model, so the view
            // gets no typed model.
            var response = await _apiService.GetAllRecruitEmployeeTraining(employeeCode);
            modelRecruitEmployeeTraining = response.Response;
            ViewBag.modelRecruitEmployeeTraining = modelRecruitEmployeeTraining;

            // Ajax requests get only the partial markup so it can be loaded into an existing page,
            // and normal requests get the full layout.
            if (Request.IsAjaxRequest())
                return PartialView();

            return View();

        }

        public async Task<ActionResult> RecruitEmployeeTraining_Read([DataSourceRequest]DataSourceRequest request, int employeeCode)
        {
            // Unlike Index, a failed ownership check here returns a bare 403 instead of a view,
            // because the caller is an Ajax grid read.
            if (!await IsCurrentRecruitEmployee(_apiService, employeeCode))
                return new HttpStatusCodeResult(403);

            var response = await _apiService.GetAllRecruitEmployeeTraining(employeeCode);
            var model = response.Response;
            // ToDataSourceResult applies the grid's paging, sorting and filtering in memory, so
            // the API call always returns every row for the employee.
            return Json(model.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        [ForeignerAudit]
        public async Task<ActionResult> Save(int employeeCode, int? id)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
                return View("Security/UnAuthorizedForeigner");

            RecruitEmployeeTrainingModel model;

            // With an id the stored record is loaded for editing. Without one, a blank record is
            // built holding only the owning employee code, and its empty training code sends the
            // later POST to the add path.
            if (id.HasValue)
            {
                var response = await _apiService.GetRecruitEmployeeTrainingById(id.Value);
                model = response.Response;
            }
            else
            {
                model = new RecruitEmployeeTrainingModel
                {
                    RecruitEmployeeCode = employeeCode
                };
            }

            if (Request.IsAjaxRequest())
                return PartialView(model);

            return View(model);
        }



        [HttpPost]
        public async Task<ActionResult> Save(RecruitEmployeeTrainingModel model)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
                return View("Security/UnAuthorizedForeigner");

            // Validation errors come back as JSON rather than a view, so the client form can show
            // the message in place.
            if (!ModelState.IsValid)
                return Json(new { success = false, message = GetModelError() });

            try
            {
                string tempPath = string.Empty;
                // CertificateFilePath is resolved against the user's temp folder. For example,
                // "cert.pdf" becomes <temp>\<user>\cert.pdf, and GetFullPath collapses any ".."
                // segments so the check below compares the real target.
                if (model.CertificateFilePath != null)
                {
                    string userTempFolder = Path.GetFullPath(Server.MapPath(CurrentBranchModel.TempArchiveFolder + CurrentUserFolderName));
                    tempPath = Path.GetFullPath(Path.Combine(userTempFolder, model.CertificateFilePath));

                    // The file is read only if it exists and lies under the user's temp folder.
                    // Otherwise model.File is left unset and the record is saved without new
                    // bytes.
                    if (IsInsideFolder(tempPath, userTempFolder) && (System.IO.File.Exists(tempPath)))
                    {
                        byte[] fileContents = System.IO.File.ReadAllBytes(tempPath);
                        model.File = fileContents;
                    }
                }

                WebApiResponse<int> response;
                // A record that has a training code is sent as an edit, and one without a code is
                // sent as an add.
                if (model.RecruitEmployeeTrainingCode.HasValue)
                {
                    response = await _apiService.EditRecruitEmployeeTraining(model);
                }
                else
                {
                    response = await _apiService.AddRecruitEmployeeTraining(model);
                }

                // On failure, the API's own message and status code are passed to
                // ResponseFailedMessage instead of the generic text.
                return response.IsSucceded
                    ? Json(new { success = true, message = ValidationMessageRes.SaveSuccess })
                    : ResponseFailedMessage<CommonRes>(response.Message, response.StatusCode);
            }
            catch (Exception ex)
            {
                // The full exception goes to the log under the Media category, and the client sees
                // only the generic error message.
                LogInterface.WriteLog(ex.ToString(), LogInterface.LogCategory.Media, "Save Employee Training Error");
                return Json(new { success = false, message = ValidationMessageRes.GeneralError });
            }
        }

        [HttpPost]
        public async Task<ActionResult> Delete(int id)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
                return View("Security/UnAuthorizedForeigner");

            try
            {
                WebApiResponse<int> response = await _apiService.DeleteRecruitEmployeeTraining(id);

                return response.IsSucceded
                    ? Json(new { success = true, message = ValidationMessageRes.DeleteSuccess })
                    : ResponseFailedMessage<CommonRes>(response.Message, response.StatusCode);
            }
            catch (Exception ex)
            {
                LogInterface.WriteLog(ex.ToString(), LogInterface.LogCategory.Media, "Delete Employee Training Error");
                return Json(new { success = false, message = ValidationMessageRes.GeneralError });
            }
        }

        private static bool IsInsideFolder(string fullPath, string folder)
        {
            string root = folder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? folder : folder + Path.DirectorySeparatorChar;
            return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private void LogDataDelete(RecruitEmployeeTrainingModel oldEntity)
        {
            // The request, user code and branch connection strings are captured on the request
            // thread, because the worker thread runs outside the request and may outlive it.
            var request = HttpContext.Request;
            var userCode = CurrentUser.ForeignerUserCode;
            var connectionString = CommonHelper.CurrentForeignerSelectedBranch.BranchAppConnection;
            var loggingConnectionString = CommonHelper.CurrentForeignerSelectedBranch.BranchLogConnection;

            var thread = new Thread(delegate ()
            {
                string remarks = "Removing Recruit Employee Training";
                string remarksAr = "حذف بيانات التدريب للمتقدم الى الوظيفة " ;
                var postLogs = new List<LoggingModel>();
                postLogs.Add(new LoggingModel()
                {
                    OldEntity = oldEntity,
                    Remarks = remarks,
                    RemarksAr = remarksAr,
                    AuditType = AuditTypes.RecruitEmployee_Delete,
                });

                LogAsync(request, userCode, postLogs, connectionString, loggingConnectionString);
                return;
            });

            // The thread is marked as background so a pending log write never keeps the process
            // alive at shutdown.
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
