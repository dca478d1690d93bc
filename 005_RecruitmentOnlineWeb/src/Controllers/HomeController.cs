/*
 * Serves the public pages of the foreign applicants' online recruitment site: the landing page,
 * registration with a captcha, and password change and recovery. Nearly every action first checks
 * the OnlineRecruitment module licence and shows the unauthorised view when it is off.
 * Registration, terms and password calls go through the injected API service. Failures are logged
 * and returned as JSON with success false. The captcha text is kept in Session from the GET or
 * refresh that draws it to the POST that checks it, and the POST removes it, so each drawn code
 * can be checked only once.
 */
using BLL.Base;
using BLL.Common;
using BLL.Logging;
using Models.Base.Resources;
using Models.Common;
using Models.Common.Resources;
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using RecruitmentOnlineWeb.IntegrationsManager.Dto;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using SystemModules = Models.Base.SystemModules;

namespace RecruitmentOnlineWeb.Controllers
{
    public class HomeController : BaseForeignerController
    {
        /// <summary>
        /// All remote calls for registration, terms and passwords use this service, which the
        /// constructor receives and never replaces.
        /// </summary>
        private readonly IApiOnlineRecruitmentService _apiService;
        public HomeController(IApiOnlineRecruitmentService apiService)
        {
           _apiService = apiService;
        } 
        
        private static void CreateErrorFileAndWritErro(string ex)
        {
        }

     
        public ActionResult Index(string branch)
        {
            // With no branch in the URL, the visitor is sent to the job search page for
            // CommonHelper.BranchId, so the landing view always renders with a branch.
            if (string.IsNullOrEmpty(branch))
            {
                branch = CommonHelper.BranchId;
                return RedirectToAction("Index", "JobSearch", new {branch=branch });
            }

            if (!string.IsNullOrEmpty(branch))
            {
                // The branch and the language lists are stored before the licence check, so they
                // are set even when the unauthorised view follows.
                FillForeignerBranch(branch);
                SystemLanguageRepository systemLanguageRepo = new SystemLanguageRepository(ConnectionString, CurrentLanguage);
                // get all system active languages
                Session["SystemLanguageList"] = systemLanguageRepo.GetActiveSystemLanguage();
                // The current language is looked up by the thread culture name, so it follows
                // whatever culture the request is running under.
                Session["CurentSysLanguage"] = systemLanguageRepo.GetLanguageBySymbol(Thread.CurrentThread.CurrentCulture.Name);
            }
            
            if (!AppSettings.ModulesLicenses[SystemModules.OnlineRecruitment]) 
            {
                return View(UnAuthorizedForeigner);
            }
            // Anonymous visitors get the anonymous layout and signed-in users the normal one,
            // decided only by whether CurrentUser is null.
            ViewBag.LayoutUrl = (CurrentUser== null)? @"~/Views/Shared/_AnonymousLayout.cshtml": @"~/Views/Shared/_Layout.cshtml";
            ViewBag.ImgPath = @"../assets/Online/images/bg-5.jpg";
            return View();
        }
        /// <summary>
        /// Get Register FrontEnd
        /// </summary>
        public async System.Threading.Tasks.Task<ActionResult> RegisterUser(string branch)
        {
            // The request is refused only when no branch is given and none is selected yet. A
            // branch given while one is already selected is ignored, so the existing selection
            // wins.
            if(string.IsNullOrEmpty(branch) && CommonHelper.CurrentForeignerSelectedBranch== null)
            {
                return View(UnAuthorizedForeigner);
            }
            else if (!string.IsNullOrEmpty(branch) && CommonHelper.CurrentForeignerSelectedBranch == null)
            {
                FillForeignerBranch(branch);
            }
            if (!AppSettings.ModulesLicenses[SystemModules.OnlineRecruitment]) 
            {
                return View(UnAuthorizedForeigner);
            }

            ForeignerUserModel model = new ForeignerUserModel {IsActive=false,PersonalPhoto = Url.Content("~/Content/anymnousImage.png") };
            ViewBag.TempArchiveFolder = CurrentBranchModel.TempArchiveFolder;
            string verf_text;
            // A new code is drawn on every page load and its text replaces any earlier one in
            // Session, so only the latest image shown can pass.
            model.CapImage = "data:image/png;base64," + Convert.ToBase64String(VerificationTextGenerator(out verf_text));
            Session["RegisterCaptchaText"] = verf_text;
            ConfigParameterRepository configParameterRepo = new ConfigParameterRepository(this.ConnectionString, CurrentLanguage);
            // Convert.ToInt32 throws on a non-numeric config value, and that exception is not
            // caught here.
            int nameLength = Convert.ToInt32(configParameterRepo.GetById("RecForeignerNameLength").ConfigValue);
            model.NameLength = nameLength;
            var response = await _apiService.GetTermAndCondition();
            // When the service returns no terms, an empty model is used so the view still has an
            // object to read.
            var termAndCondition = response.Response ?? new TermAndConditionModel();
            ViewBag.termAndCondition = termAndCondition;

            return View(model);
        }


        /// <summary>
        /// This is called from the page to replace the captcha without a reload. It overwrites the
        /// stored text just like the GET action does, so an older image stops matching.
        /// </summary>
        public ActionResult RefresfCaptcha()
        {
            try
            {
                string verf_text;
                var cap_img = "data:image/png;base64," + Convert.ToBase64String(VerificationTextGenerator(out verf_text));
                Session["RegisterCaptchaText"] = verf_text;
                return Json(new { refresfCaptchaSucces = true, CapImage = cap_img });
            }
            catch (Exception ex)
            {
                LogInterface.WriteLog(ex.ToString(), LogInterface.LogCategory.Error, "Refresh Captcha", true);
            }

            return Json(new { success = false, message = ValidationMessageRes.GeneralError });
        }
        [HttpPost]
        /// <summary>
        /// Register user
        /// </summary>
        /// <param name="model">User model</param>
        public async System.Threading.Tasks.Task<ActionResult> RegisterUser(ForeignerUserModel model)
        {
            #region TryRegion
            try
            {
                // Inside the try, an exception thrown by the licence lookup is logged and reported
                // as a general error instead of escaping.
                if (!AppSettings.ModulesLicenses[SystemModules.OnlineRecruitment]) 
                {
                    return View(UnAuthorizedForeigner);
                }
                string expectedCaptcha = Session["RegisterCaptchaText"] as string;
                // The stored code is removed before it is compared, so a wrong guess, an invalid
                // model or a failed save all need a fresh captcha.
                Session.Remove("RegisterCaptchaText");
                // A missing or empty stored code always fails, so posting without first loading
                // the form or refreshing the captcha cannot pass. The comparison is exact and
                // case-sensitive.
                if (string.IsNullOrEmpty(expectedCaptcha) || model.CaptchaCodeText != expectedCaptcha)
                {
                    return Json(
                        new { success = false, message = SecurityUserRes.MsgInvalidCaptcha });

                }
                // Model validation runs only after the captcha passes, and by then the captcha has
                // already been used up.
                if (!ModelState.IsValid)
                {
                    return Json(new { success = false, message = GetModelError() });
                }
            }
            catch (Exception Ex)
            {
                CreateErrorFileAndWritErro(Ex.ToString() + " ");
                LogInterface.WriteLog(Ex.ToString(), LogInterface.LogCategory.Error, "Register Foreigner User", true);
                return Json(new { success = false, message = ValidationMessageRes.GeneralError });
            }
            #endregion TryRegion
            #region TryRegion
            try
            {
                string message = ValidationMessageRes.SaveSuccess;
                var response = await _apiService.RegisterUser(model);

                var user = response.Response;
                // Whatever the service returned is put in Session under the logged-user key before
                // success is checked.
                Session["ForeignerLoggedUser"] = user;
                // The default save-success text is replaced only when the call succeeded and the
                // service supplied its own message.
                if (response.IsSucceded&&!string.IsNullOrEmpty(response.Response.message))
                {
                    message = response.Response.message;
                }

                return response.IsSucceded ? Json(new { success = true, message = message, url = response.Response.UrlLink }) : ResponseFailedMessage<CommonRes>(response.Message, response.StatusCode);
            }
            catch (Exception Ex)
            {
                CreateErrorFileAndWritErro(Ex.ToString() + " ");
                LogInterface.WriteLog(Ex.ToString(), LogInterface.LogCategory.Error, "Register Foreigner User", true);
            }
            #endregion TryRegion
            return Json(new { success = false, message = ValidationMessageRes.GeneralError });
        }

        private void ClearTempImage()
        {
            // The folder is per user under ~/TempArchive. A missing folder means nothing to clear.
            var folderPath = Server.MapPath("~/TempArchive/" + CurrentUserFolderName);
            if (!Directory.Exists(folderPath))
            {
                return;
            }
            DirectoryInfo dirInfo = new DirectoryInfo(folderPath);
            // Only files directly in the folder are deleted, and subfolders are left in place.
            foreach (FileInfo file in dirInfo.GetFiles())
            {
                file.Delete();
            }
        }
        private string GetUserImage(string userImage)
        {
            // A value that already holds a GIF data-URI prefix is returned unchanged. Anything
            // else is treated as a virtual path, read from disk and encoded.
            if (userImage.Contains("data:image/gif;base64,"))
            {
                return userImage;
            }
            byte[] imageArray = System.IO.File.ReadAllBytes(Server.MapPath(userImage));
            return "data:image/gif;base64," + Convert.ToBase64String(imageArray);
        }

        [MyAuthorizeForeigner]
        [ForeignerAudit]
        public ActionResult ChangePassword()
        {
            if (!AppSettings.ModulesLicenses[SystemModules.OnlineRecruitment])
            {
                return View(UnAuthorizedForeigner);
            }
            // The form is pre-filled with the signed-in user's code and name, so this action
            // relies on CurrentUser being set.
            ChangePasswordModel foreignerUser = new ChangePasswordModel()
            {
               SecurityUserCode = CurrentUser.ForeignerUserCode,
                UserName = CurrentUser.UserName
            };

            ViewBag.ImgPath = @"../assets/Online/images/bg-5.jpg";

            return View(foreignerUser);
        }

        [MyAuthorizeForeigner]
        [ForeignerAudit]
        [HttpPost]
        public async System.Threading.Tasks.Task<ActionResult> ChangePassword(ChangePasswordModel loginUser)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.OnlineRecruitment])
            {
                return View(UnAuthorizedForeigner);
            }
            try
            {
                var response = await _apiService.ChangePassword(loginUser);
               // On failure, the service's message and status code are passed to
               // ResponseFailedMessage, which builds the reply from the CommonRes resources.
               return response.IsSucceded ? Json(new { success = true, message = ValidationMessageRes.SaveSuccess }) : ResponseFailedMessage<CommonRes>(response.Message, response.StatusCode);
            }
            catch (Exception ex)
            {
                LogInterface.WriteLog(ex.ToString(), LogInterface.LogCategory.Error, "Change Password", true);
            }

            return Json(new { success = false, message = ValidationMessageRes.GeneralError });
        }

        public ActionResult ForgotPassword()
        {
            if (!AppSettings.ModulesLicenses[SystemModules.OnlineRecruitment])
            {
                return View(UnAuthorizedForeigner);
            }
            var forgetPassModel = new ForgotPasswordModel();
            return View(forgetPassModel); 
        }

        [HttpPost]
        public async System.Threading.Tasks.Task<ActionResult> ForgotPassword(ForgotPasswordModel loginUser)
        {
            if (!AppSettings.ModulesLicenses[SystemModules.OnlineRecruitment])
            {
                return View(UnAuthorizedForeigner);
            }
            try
            {
                var response = await _apiService.ForgetPassword(loginUser);
                // The success text comes from the service response rather than a local resource,
                // so it shows whatever the recovery step reports.
                return response.IsSucceded ? Json(new { success = true, message = response.Response.Message }) : ResponseFailedMessage<CommonRes>(response.Message, response.StatusCode);
            }
            catch (Exception ex)
            {
                LogInterface.WriteLog(ex.ToString(), LogInterface.LogCategory.Error, "Forgot Password", true);
            }

            return Json(new { success = false, message = ValidationMessageRes.GeneralError });
        }

        #region=========================================== Empty Result ============================================
        /// <summary>
        /// Gives the page an endpoint to call on a timer. It does no work and returns an empty
        /// response.
        /// </summary>
        public ActionResult KeepMySessionAlive()
        {
            return new EmptyResult();
        }
        #endregion


        #region=========================================== Captcha ============================================


        /// <summary>
        /// ایجاد تصویر امنیتی
        /// </summary>
        public byte[] GetCaptchaImage(string checkCode)
        {
            // The width grows by 15 pixels per character and the height is fixed. A six-character
            // code gives ceil(6 × 15.0) = 90 by 25 pixels.
            Bitmap image = new Bitmap(Convert.ToInt32(Math.Ceiling(checkCode.Length * 15.0)), 25);
            Graphics g = Graphics.FromImage(image);
            try
            {
                Random random = new Random();

                g.Clear(System.Drawing.Color.AliceBlue);

                Font font = new System.Drawing.Font("Comic Sans MS", 14, FontStyle.Bold);
                string str1 = "";

                LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, image.Width, image.Height),
                 System.Drawing.Color.Blue, System.Drawing.Color.DarkRed, 1.2f, true);
                // The loop copies the code one character at a time, so str1 ends up equal to
                // checkCode.
                for (int i = 0; i < checkCode.Length; i++)
                {
                    str1 += checkCode.Substring(i, 1);
                }
                g.DrawString(str1, font, new SolidBrush(System.Drawing.Color.Blue), 0f, 0f);
                g.Flush();

                MemoryStream ms = new MemoryStream();
                // The bitmap is encoded as GIF into memory. The finally block disposes the
                // Graphics and Bitmap even when drawing or saving throws.
                image.Save(ms, ImageFormat.Gif);

                return ms.ToArray();
            }
            finally
            {
                g.Dispose();
                image.Dispose();
            }
        }

        /// <summary>
        /// تابع مربوط به تولید کد و تصویر امنیتی به صورت تصادفی
        /// </summary>
        public byte[] VerificationTextGenerator(out string randomCode)

        {
            // The allowed characters are a comma-separated list, split into single-character
            // strings that are indexed by the random picks below.
            string ch = "A,B,C,F,G,K,M,N,O,P,Q,H,0,1,2,3,4,5,6,7,8,9";
            string[] chList = ch.Split(',');

            randomCode = "";

            Random rand = new Random();

            // Six picks always produce a six-character code. That code is both handed back through
            // the out parameter for Session and drawn into the returned image.
            for (int i = 0; i < 6; i++)
            {
                int r = rand.Next(20);
                randomCode += chList[r];
            }

            return GetCaptchaImage(randomCode);
       }

        #endregion =====================================
    }
}
