/*
 * Serves the public job search for foreign applicants, getting every job, lookup and application
 * through the injected API service and reading each reply's Response, IsSucceded, Message and
 * StatusCode. Index settles the branch, checks the recruitment license, puts the language lists in
 * session, stores a return-url cookie, then turns the online jobs into distinct lookup codes and
 * loads the filter lists into ViewBag. JobSearch_Read feeds a Kendo grid, adding an encrypted job
 * code that JobDetails decrypts again; EncryptUrl builds query strings with the same encryption.
 * ApplyForJob posts an application for the signed-in user, and CommonShowFiles streams a stored
 * file only from inside the selected branch folder.
 */
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Threading.Tasks;
using System.IO;
using System.Net.Mime;
using System.Web;
using System.Web.Mvc;
using Kendo.Mvc.UI;
using BLL.Base;
using Models.Recruitment;
using Kendo.Mvc.Extensions;
using static BLL.Base.LogInterface;
using Models.Common;
using System.Collections.Generic;
using Models.Base;
using Models.Base.Resources;
using System.Threading;
using System.Linq;
using BLL.Common;
using System.Resources;

namespace RecruitmentOnlineWeb.Controllers
{
    public class JobSearchController : BaseForeignerController
    {

        private readonly IApiOnlineRecruitmentService _apiService;
        public JobSearchController(IApiOnlineRecruitmentService apiService)
        {
            _apiService = apiService;
        }
        public async Task<ActionResult> Index(string branch, int? id)
        {

            // With no branch in the request and none selected yet, the branch falls back to
            // CommonHelper.BranchId; if that is empty too, the unauthorized view is returned
            // before anything else runs.
            if (string.IsNullOrEmpty(branch) && CommonHelper.CurrentForeignerSelectedBranch == null)
            {
                //  //Set foreigner branch when foreigner login from his/her email or get last visit branch
                branch = CommonHelper.BranchId;
                if (string.IsNullOrEmpty(branch))
                {
                    return View(UnAuthorizedForeigner);
                }
            }
            // The branch is filled only while none is selected, so a branch passed in the query is
            // ignored once a selection exists.
            if (!string.IsNullOrEmpty(branch) && CommonHelper.CurrentForeignerSelectedBranch == null)
            {
                FillForeignerBranch(branch);
            }

            if (AppSettings.ModulesLicenses[SystemModules.Recruitment] == false)
            {
                return View(UnAuthorizedForeigner);
            }

            ChangeEncryptionManager(ConnectionString);

            SystemLanguageRepository systemLanguageManager = new SystemLanguageRepository(ConnectionString, CurrentLanguage);
            Session["SystemLanguageList"] = systemLanguageManager.GetActiveSystemLanguage();
            // The current language is looked up by the thread culture name, for example "en-US",
            // so it follows whatever culture the request runs under.
            Session["CurentSysLanguage"] = systemLanguageManager.GetLanguageBySymbol((System.Threading.Thread.CurrentThread.CurrentCulture.Name));
            ViewBag.LayoutUrl = CurrentUser != null ? "~/Views/Shared/_Layout.cshtml"
                : "~/Views/Shared/_AnonymousLayout.cshtml";
            ViewBag.ImgPath = "../assets/Online/images/bg-5.jpg";
            var url = Request.RawUrl;
            // The raw url, query included, is url-encoded into an HttpOnly cookie that lasts one
            // day, so it keeps the page to return to without being readable from script.
            var cooki = new HttpCookie("RecruitmentReturnUrl")
            {
                Value = HttpUtility.UrlEncode(url),
                Expires = DateTime.Now.AddDays(1),
                HttpOnly = true
            };
            Response.Cookies.Add(cooki);
            var jobsRes = await _apiService.FlutterSearchOnlineJobs();
            var jobs = jobsRes.Response;
            // Each Distinct list turns repeated codes into one request entry, for example three
            // jobs with category codes 4, 4 and 7 give [4, 7].
            var jobCodes = jobs.Select(x => x.RecruitJobCode).Distinct().ToList();
            var jobCategoryCodes = jobs.Select(x => x.JobCategoryCode).Distinct().ToList();
            var jobRoleCodes = jobs.Select(x => x.JobRoleCode).Distinct().ToList();
            var jobTypeCodes = jobs.Select(x => x.JobTypeCode).Distinct().ToList();
            var workSiteCodes = jobs.Select(x => x.WorkSiteCode).Distinct().ToList();
            // Education codes come from every job's RecruitJobEducations collection, flattened
            // before Distinct.
            var educationCode = jobs.SelectMany(j => j.RecruitJobEducations).Select(e => e.EducationStatusCode).Distinct().ToList();
            var onlineJobsRes = await _apiService.OnlineJobsNotClose(jobCodes);
            ViewBag.OnlineJobs = onlineJobsRes.Response;
            var jobCategoriesRes = await _apiService.GetAllCategoriesByCodes(jobCategoryCodes);
            ViewBag.JobCategories = jobCategoriesRes.Response;

            // Each lookup is called only when it has codes; otherwise the view gets an empty typed
            // list rather than a missing ViewBag entry.
            if (jobRoleCodes.Count() > 0)
            {
                var jobRolesRes = await _apiService.GetAllRolesByCodes(jobRoleCodes);
                ViewBag.JobRoles = jobRolesRes.Response;
            }
            else
            {
                ViewBag.JobRoles = new List<JobRoleModel>();
            }
            if (jobTypeCodes.Count() > 0)
            {
                var jobTypesRes = await _apiService.GetAllTypesByCodes(jobTypeCodes);
                ViewBag.JobTypes = jobTypesRes.Response;
            }
            else
            {
                ViewBag.JobTypes = new List<JobTypeModel>();
            }
            if (workSiteCodes.Count() > 0)
            {
                var workSitesRes = await _apiService.GetAllWorkSitesByCodes(workSiteCodes);
                ViewBag.WorkSites = workSitesRes.Response;
            }
            else
            {
                ViewBag.WorkSites = new List<WorkSiteModel>();
            }
            if (educationCode.Count() > 0)
            {
                var educationStatusRes = await _apiService.GetEducationStatus(educationCode);
                ViewBag.EducationStatus = educationStatusRes.Response;
            }
            else
            {
                ViewBag.EducationStatus = new List<global::Models.Common.EducationStatusModel>();
            }
            // id is nullable, so the view receives null when no job code was passed.
            ViewBag.JobCode = id;
            return View();
        }

        public async Task<ActionResult> JobSearch_Read([DataSourceRequest] DataSourceRequest request, RecruitOnlineJobSearch search)
        {
            // A missing search model is replaced with a default one so the call below always has
            // criteria.
            if (search == null)
            {
                search = new RecruitOnlineJobSearch();
            }
            // The online-status filter is forced on whatever the client sent.
            search.SrchOnlineStatus = true;
            var jobs1 = await _apiService.GetOnlineJobs(search);
            var jobs = jobs1.Response;
            foreach (var item in jobs)
            {
                // Only positive job codes get an encrypted value; other rows keep EncryptedJobCode
                // as returned.
                if (item.RecruitJobCode > 0)
                {
                    // The encrypted text is url-encoded so it survives as the strId query value
                    // that JobDetails decrypts.
                    item.EncryptedJobCode = HttpUtility.UrlEncode(BLL.Base.EncryptionManagerNew.EncryptUrl(item.RecruitJobCode.ToString()));
                }
            }
            // ToDataSourceResult applies the grid's paging, sorting and filtering to the returned
            // list, and AllowGet lets the grid read it over GET.
            return Json(jobs.ToDataSourceResult(request), JsonRequestBehavior.AllowGet);
        }

        public async Task<ActionResult> JobDetails(string strId)
        {
            if (AppSettings.ModulesLicenses[SystemModules.Recruitment] == false)
            {
                return View(UnAuthorizedForeigner);
            }
            // strId is the encrypted code made by JobSearch_Read or EncryptUrl; Convert.ToInt32
            // throws if the decrypted text is not a number.
            int id = Convert.ToInt32(BLL.Base.EncryptionManagerNew.DecryptUrl(strId));
            ViewBag.IsAuthenticated = CurrentUser != null ? true : false;
            ViewBag.ApplyForJobCode = null;
            var jobResult = await _apiService.GetJobDetails(id);
            var model = jobResult.Response;
            ViewBag.LastApplayDatePassed = false;//to Check Last ApplayDate is Passed or Not
            // The deadline is compared with the client's local time; a last date of 10:00 seen at
            // 11:00 client time counts as passed, and a job with no last date never does.
            if (model.LastApplayDate.HasValue && model.LastApplayDate < GetClientDateTime(DateTime.UtcNow))
            {
                ViewBag.LastApplayDatePassed = true;
            }
            // Only a signed-in user can have applied, so the applied-job lookup runs just for them
            // and sets ApplyForJobCode when an application exists.
            if (CurrentUser != null)
            {
                var applyResult = await _apiService.GetByAppliedJob(CurrentUser.ForeignerUserCode, id);
                var apply = applyResult.Response;
                if (apply != null)
                {
                    ViewBag.ApplyForJobCode = apply.ApplyForJobCode;
                }
            }
            ViewBag.LayoutUrl = CurrentUser != null ? "~/Views/Shared/_Layout.cshtml"
                : "~/Views/Shared/_AnonymousLayout.cshtml";
            ViewBag.ImgPath = "../assets/Online/images/bg-5.jpg";

            var columnsResult = await _apiService.GetRecruitJobOnlineColumns(id);
            ViewBag.RecruitJobOnlineColumns = columnsResult.Response;

            //Job Countries
            List<string> countriesArr= model.RecruitJobCountries.Select(x => x.CountryName).ToList();
            // Countries are joined with a bare "-", while education statuses and nationalities
            // below use " - ".
            ViewBag.RecruitJobCountries = String.Join("-", countriesArr);
            //Job Education Statuses
            List<string> educationStatusArr = model.RecruitJobEducations.Select(x => x.EducationStatusName).ToList();
           ViewBag.RecruitEducationStatus = String.Join(" - ", educationStatusArr);

            //Job Nationalities
            List<string> nationalitiesArr= model.RecruitJobNationalities.Select(x => x.NationalityName).ToList();
            ViewBag.RecruitNationalities = String.Join(" - ", nationalitiesArr);
            //for new hire to be show Job Conditions on Click View
            var conditionsResult = await _apiService.GetNewHirePositionCondition(model.PositionCode);
            ViewBag.positionCondition = conditionsResult.Response;
            return View(model);
        }

        [MyAuthorizeForeigner]
        [ForeignerAudit]
        [HttpPost]
        public async Task<ActionResult> ApplyForJob(ApplyForJobSaveModel model)
        {
            if (AppSettings.ModulesLicenses[SystemModules.Recruitment] == false)
            {
                return View(UnAuthorizedForeigner);
            }

            try
            {
                // The user code always comes from the signed-in user, overwriting any value posted
                // in the model.
                model.ForeignerUserCode = CurrentUser.ForeignerUserCode;
                var applyResult = await _apiService.ApplyForJob(model);
                // A failed service call returns the service's own message and status code instead
                // of the generic error.
                if (applyResult.IsSucceded == false)
                {
                    return ResponseFailedMessage<CommonRes>(applyResult.Message, applyResult.StatusCode);
                }
                // NeedFillProfile and JobHaveQuestions are passed on so the client can decide what
                // the applicant must do next.
                return Json(new { success = true, message = ValidationMessageRes.SaveSuccess, applyResult.Response.NeedFillProfile, applyResult.Response.JobHaveQuestions });
            }
            catch (Exception ex)
            {
                // Any exception is logged and falls through to the generic failure response below.
                WriteLog(ex.ToString(), LogCategory.Exception, "Save Apply For Job Error", true);
            }
            return Json(new { success = false, message = ValidationMessageRes.GeneralError });
        }
        /// <summary>
        /// Every value is encrypted and url-encoded, and the key "id" is renamed to strId to match
        /// JobDetails; for {"id":"5","type":"2"} the result is "?strId=enc(5)&amp;type=enc(2)", and
        /// an empty dictionary leaves just "?".
        /// </summary>
        public ActionResult EncryptUrl(Dictionary<string, string> dictParam, string controllerName, string area = "", string actionName = "Save")
        {
            string urlParm = "?";
            int index = 1;
            foreach (KeyValuePair<string, string> item in dictParam)
            {
                string key = item.Key;
                if (item.Key == "id")
                {
                    key = "strId";
                }
                string value = HttpUtility.UrlEncode(BLL.Base.EncryptionManagerNew.EncryptUrl(item.Value.ToString()));
                urlParm = urlParm + key + "=" + value;
                // index counts pairs so "&" goes only between pairs, never after the last one.
                if (index != dictParam.Count)
                {
                    urlParm = urlParm + "&";
                }
                index++;
            }
            // The area is passed as a route value and the built query string is appended to the
            // action url.
            string EncryptedUrl = Url.Action(actionName, controllerName, new { area }) + urlParm;
            return Json(new { url = EncryptedUrl }, JsonRequestBehavior.AllowGet);
        }
        [MyAuthorizeForeigner]
        public async Task<ActionResult> CommonShowFiles(int code, string filePath, string area, string pageName)
        {
            try
            {
                // Get the physical URL of the file
                var baseFolder = Path.GetFullPath(Server.MapPath(CommonHelper.SelectedBranch.BranchFolder + "/"));
                // The trailing separator makes the prefix check below match whole folders, so
                // "Branch1" does not admit "Branch10".
                if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    baseFolder += Path.DirectorySeparatorChar;
                }
                // The record code is zero-padded to seven digits, for example 42 becomes
                // "0000042", to form the record folder.
                var path = Path.Combine(Server.MapPath(CommonHelper.SelectedBranch.BranchFolder + "/" + area + "/" + pageName + "/"), code.ToString("0000000"));
                // GetFullPath resolves ".." segments in filePath, so the check below sees the real
                // target path.
                var fullPath = Path.GetFullPath(Path.Combine(path, filePath));
                // Any path outside the branch folder returns empty content instead of a file.
                if (!fullPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                {
                    return Content(string.Empty);
                }
                byte[] data = System.IO.File.ReadAllBytes(fullPath);
                Response.AppendHeader("content-disposition", "inline; filename=" + filePath);
                // The MIME type is taken from the file name's extension and the file is sent
                // inline.
                return new FileContentResult(data, System.Web.MimeMapping.GetMimeMapping(filePath));
            }
            catch (Exception ex)
            {
                // Errors such as a missing file are logged and answered with empty content.
                WriteLog(ex.ToString(), LogCategory.Exception, "Show  File Error", false);
            }
            return Content(string.Empty);
        }
    }
}
