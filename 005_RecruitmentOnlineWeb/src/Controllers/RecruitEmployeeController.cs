/*
 * Serves the recruitment pages of a signed-in foreigner user: it shows the applicant's recruitment
 * record, fills the personal-data form from the user's account, and saves that form. Every read
 * and write goes through the injected API service, and the controller only shapes models, ViewBag
 * values and JSON. Before saving, it reads the uploaded CV and identity-card files from the user's
 * temporary folder into byte arrays on the model and turns the photo into a base64 data URI. After
 * a successful save it empties that folder. Small GET actions return lookup lists as JSON for the
 * form's dropdowns.
 */
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using BLL.Base;
using BLL.Logging;
using Models.Base;
using Models.Base.Resources;
using Models.Common;
using Models.Logging;
using Models.Recruitment;
using Models.BasicData;
using RecruitmentOnlineWeb.IntegrationsManager.Dto;
using DALTATOWeb.Helper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;

namespace RecruitmentOnlineWeb.Controllers
{
    [MyAuthorizeForeigner]
    public class RecruitEmployeeController : BaseForeignerController
    {
        /// <summary>
        /// Set once by the constructor and used by every action; no data is read or written here
        /// except through it and the local temp files.
        /// </summary>
        private readonly IApiOnlineRecruitmentService _apiService;
        public RecruitEmployeeController(IApiOnlineRecruitmentService apiService)
        {
            _apiService = apiService;
        }
        [ForeignerAudit]
        public async Task<ActionResult> Index(int step = 0)
        {
            // When the recruitment module is not licensed, the unauthorized view is rendered and
            // the API is never called.
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
                return View("Security/UnAuthorizedForeigner");

            WebApiResponse<RecruitEmployeeModel> iResult = await _apiService.GetRecruitEmployeeByForeignerUser(CurrentUser.ForeignerUserCode);
            // A user with no recruitment record yet gets an empty model, so the page still
            // renders.
            RecruitEmployeeModel employeeModel = iResult.Response ?? new RecruitEmployeeModel();
            ViewBag.StepNumber = step;
            return View(employeeModel);
        }
        
        public async Task<ActionResult> PersonalData(int? displayTabCount)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
                return View("Security/UnAuthorizedForeigner");
            WebApiResponse<ForeignerUserModel> foreignerUserIResult = await _apiService.GetForeignerById(CurrentUser.ForeignerUserCode);
            ForeignerUserModel foreignerUser = foreignerUserIResult.Response;
            WebApiResponse<RecruitEmployeeModel> iResult = await _apiService.GetRecruitEmployeeByForeignerUser(CurrentUser.ForeignerUserCode);
            RecruitEmployeeModel model = iResult.Response ?? new RecruitEmployeeModel();
            model.ForeignerUserCode = CurrentUser.ForeignerUserCode;
            model.Arabic_Name = foreignerUser.Arabic_Name;
            model.Name = foreignerUser.Name;
            model.Email = foreignerUser.Email;
            model.PhoneNumber = foreignerUser.PhoneNumber;
            // A stored photo is inlined as a data URI, with its gender fallback taken from the
            // record's GenderCode. An account without a photo gets the anonymous image URL
            // instead.
            model.PersonalPhoto = !string.IsNullOrEmpty(foreignerUser.PersonalPhoto) ? GetUserImage(foreignerUser.PersonalPhoto, model.GenderCode) : Url.Content("~/Content/anymnousImage.png");
            // The city list follows the record's CountryCode, so a new, empty model asks for the
            // cities of its default country.
            WebApiResponse<List<CityModel>> citiesResult = await _apiService.GetCitiesByCountry(model.CountryCode);
            ViewBag.Cities = citiesResult.Response ?? new List<CityModel>();
            ViewBag.CurrentUserFolderName = CurrentUserFolderName;
            ViewBag.TempArchiveFolder = CurrentBranchModel.TempArchiveFolder;
            // A null displayTabCount compares as false. For example, null or 0 gives false and 2
            // gives true.
            ViewBag.IsSaveAndNext = displayTabCount > 0;
            // AJAX loads get only the partial form, so the form can be placed inside an existing
            // page.
            if (Request.IsAjaxRequest())
                return PartialView(model);
            return View(model);
        }

        [HttpPost]
        public async Task<ActionResult> SavePersonalData(RecruitEmployeeModel model)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.Recruitment])
                return View("Security/UnAuthorizedForeigner");
            // Validation errors are returned as JSON, like the other outcomes, rather than as a
            // re-rendered view.
            if (!ModelState.IsValid)
                return Json(new { IsSuccess = false, Message = GetModelError() });

            try
            {
                // A photo that is already a data URI passes through GetUserImage unchanged. A path
                // is read and inlined.
                if (!string.IsNullOrEmpty(model.PersonalPhoto))
                {
                    model.PersonalPhoto = GetUserImage(model.PersonalPhoto, model.GenderCode);
                }
                // Holds the last temp path that resolved inside the user's folder. It is non-empty
                // whenever at least one upload path resolved, and that decides the cleanup after
                // saving.
                var sourceFile = string.Empty;
                if (model.CVFilePath != null)
                {
                    var cvFilePath = GetTempFilePath(model.CVFilePath);
                    // A null path means the name pointed outside the temp folder, and that file is
                    // skipped without an error.
                    if (cvFilePath != null)
                    {
                        sourceFile = cvFilePath;
                        if (System.IO.File.Exists(sourceFile))
                        {
                            byte[] bytes = System.IO.File.ReadAllBytes(sourceFile);
                            model.CvFile = bytes;
                        }
                    }
                }
                if (model.IdentityCardPath != null)
                {
                    var identityCardFilePath = GetTempFilePath(model.IdentityCardPath);
                    if (identityCardFilePath != null)
                    {
                        sourceFile = identityCardFilePath;
                        if (System.IO.File.Exists(sourceFile))
                        {
                            byte[] bytes = System.IO.File.ReadAllBytes(sourceFile);
                            model.IdentityCardFile = bytes;
                        }
                    }
                }
                // The user code always comes from the signed-in user, replacing whatever was
                // posted.
                model.ForeignerUserCode = CurrentUser.ForeignerUserCode;
                var iResult = await _apiService.SavePersonalData(model);

                // The temp folder is cleared only when the save succeeded with a positive id and
                // at least one upload path had resolved.
                if (iResult.IsSucceded && iResult.Response > 0 && !string.IsNullOrEmpty(sourceFile))
                {
                    ClearTempImage();
                }
                // On success the client receives the saved employee id. On failure the API's
                // message and status code go through ResponseFailedMessage.
                return iResult.IsSucceded ? Json(new { IsSuccess = true, Message = (ValidationMessageRes.SaveSuccess), employeeId = iResult.Response })
                    : ResponseFailedMessage<CommonRes>(iResult.Message, iResult.StatusCode);


            }
            catch (Exception ex)
            {
                // The exception is logged and the request falls through to the general-error JSON
                // below.
                LogInterface.WriteLog(ex.ToString(), LogInterface.LogCategory.ExceptionThrown, " Personal Data");
            }
            return Json(new { IsSuccess = false, Message = ValidationMessageRes.GeneralError });
        }
        /// <summary>
        /// Resolves a file name against the user's temp folder and returns the full path, or null
        /// if the normalized result lies outside it. For example, "cv.pdf" gives base\cv.pdf, while
        /// "..\x.pdf" normalizes above base and gives null. The trailing separator on basePrefix
        /// keeps a sibling folder such as "user1x" from matching "user1".
        /// </summary>
        private string GetTempFilePath(string fileName)
        {
            var baseFolder = Path.GetFullPath(Server.MapPath(CurrentBranchModel.TempArchiveFolder + CurrentUserFolderName));
            var basePrefix = baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseFolder : baseFolder + Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(Path.Combine(baseFolder, fileName));
            return fullPath.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase) ? fullPath : null;
        }

        /// <summary>
        /// Deletes every file directly inside the user's temp folder, not just the ones used by the
        /// save. Subfolders are left alone, and a missing folder does nothing.
        /// </summary>
        private void ClearTempImage()
        {
            var path = Server.MapPath(CurrentBranchModel.TempArchiveFolder + CurrentUserFolderName);
            if (Directory.Exists(path))
            {
                DirectoryInfo diTop = new DirectoryInfo(path);


                //Get a reference to each file in that directory.
                foreach (var fiTop in diTop.GetFiles())
                    fiTop.Delete();
            }
        }

        /// <summary>
        /// Always returns a "data:image" string. A blank input becomes a default image for the
        /// gender. A data URI is returned as given. Any other path is read only if it exists under
        /// ~/Content or the branch temp archive, and otherwise the anonymous image is read instead.
        /// </summary>
        private string GetUserImage(string userImage, byte? genderCode)
        {
            if (string.IsNullOrWhiteSpace(userImage))
            {
                // A null or unknown gender code matches neither value and falls to the anonymous
                // image.
                if ((AppGenders?)genderCode == AppGenders.Male)
                    userImage = "/Content/ManEmployee.png";
                else if ((AppGenders?)genderCode == AppGenders.Female)
                    userImage = "/Content/WomanEmployee.png";
                else
                    userImage = "/Content/anymnousImage.png";
            }
            if (userImage.StartsWith("data:image", StringComparison.OrdinalIgnoreCase))
                return userImage;

            var physicalPath = Server.MapPath(userImage);

            // Only an image of the site's Content or one uploaded to the branch's temp archive is read.
            if (!System.IO.File.Exists(physicalPath) || !new[] { "~/Content", CurrentBranchModel.TempArchiveFolder }.Any(folder => Path.GetFullPath(physicalPath).StartsWith(Path.GetFullPath(Server.MapPath(folder)).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase)))
                physicalPath = Server.MapPath("/Content/anymnousImage.png");

            byte[] img = System.IO.File.ReadAllBytes(physicalPath);

            return "data:image/png;base64," + Convert.ToBase64String(img);
        }

        /// <summary>
        /// The lookup actions pass the API response straight through, so a null response is
        /// serialized as JSON null. AllowGet is required because MVC refuses JSON on GET requests
        /// by default.
        /// </summary>
        public async Task<JsonResult> GetMaritalStatus()
        {
            var iResult = await _apiService.GetMaritalStatus();
            var maritalResult = iResult.Response;
            return Json(maritalResult, JsonRequestBehavior.AllowGet);
        }
        public async Task<JsonResult> GetMilitary()
        {
            var iResult = await _apiService.GetMilitary();
            var militaryResult = iResult.Response;
            return Json(militaryResult, JsonRequestBehavior.AllowGet);
        }
        public async Task<JsonResult> GetNationality()
        {
            var iResult = await _apiService.GetNationality();
            var nationalitiesResult = iResult.Response;
            return Json(nationalitiesResult, JsonRequestBehavior.AllowGet);
        }
        public async Task<JsonResult> GetVisaStatus()
        {
            var iResult = await _apiService.GetAllVisaStatus();
            var VisaStatusesResult = iResult.Response;
            return Json(VisaStatusesResult, JsonRequestBehavior.AllowGet);
        }

        public async Task<JsonResult> GetCountries()
        {
            var iResult = await _apiService.GetCountries();
            var countriesResult = iResult.Response;
            return Json(countriesResult, JsonRequestBehavior.AllowGet);
        }
        public async Task<JsonResult> GetCities()
        {
            var iResult = await _apiService.GetCities();
            var citiesResult = iResult.Response;
            return Json(citiesResult, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// A missing countryId is sent to the API as 0.
        /// </summary>
        public async Task<JsonResult> GetCitiesByCountry(int? countryId)
        {
            var iResult = await _apiService.GetCitiesByCountry(countryId ?? 0);
            var citiesResult = iResult.Response;
            return Json(citiesResult, JsonRequestBehavior.AllowGet);
        }

    }
}
