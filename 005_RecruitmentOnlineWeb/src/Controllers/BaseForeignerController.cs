/*
 * Base controller for the foreigner-facing pages: it reads the logged-in foreigner and the
 * selected branch from session and sets the thread culture from a language cookie on every
 * request. FillForeignerBranch must run before anything that reads CurrentBranchModel, the branch
 * connection or CommonHelper.ApiUrl, because it is what stores them. CurrentUserFolderName is the
 * per-user folder key that upload actions build their temp paths from. It also provides a one-time
 * migration of stored passwords, a JSON failure response builder and audit logging that never
 * throws.
 */
using BLL.Base;
using BLL.Common;
using Models.Base;
using Models.Common;
using Models.Logging;
using Models.SSTWebClients;
using RecruitmentOnlineWeb.ApiIntegration.IServices;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using static BLL.Base.LogInterface;

namespace RecruitmentOnlineWeb.Controllers
{
    public class BaseForeignerController : SSTBaseController
    {
        protected ForeignerLoggedUser CurrentUser => Session?["ForeignerLoggedUser"] as ForeignerLoggedUser;
        protected BranchModel CurrentBranchModel => (BranchModel)HttpContext.Session["CurrentForeignerSelectedBranch"];
        protected string CurrentUserFolderName
        {
            get
            {
                // With no logged-in user, or a user code of zero, every caller shares one fixed
                // folder name instead of a per-user one.
                if (CurrentUser == null || CurrentUser.ForeignerUserCode == 0)
                    return "90909090";

                // Codes are zero-padded to eight digits, so user 42 maps to "00000042".
                return CurrentUser.ForeignerUserCode.ToString("00000000");
            }
        }
        protected async Task<bool> IsCurrentRecruitEmployee(IApiOnlineRecruitmentService apiService, int recruitEmployeeCode)
        {
            // CurrentUser must be set here or this line throws; the check passes only when the
            // lookup succeeded, returned a record, and that record's code equals
            // recruitEmployeeCode.
            var result = await apiService.GetRecruitEmployeeByForeignerUser(CurrentUser.ForeignerUserCode);
            return result.IsSucceded && result.Response != null && result.Response.RecruitEmployeeCode == recruitEmployeeCode;
        }
        protected void FillForeignerBranch(string branch)
        {
            // The branch argument arrives encrypted and must decrypt to an integer, or int.Parse
            // throws.
            var branchId = int.Parse(EncryptionManagerNew.Decrypt(branch));
            var ownerRep = new SSTWebClients.ErpClientRepository(AppConnectionString);
            var branchModel = ownerRep.GetBranchByEncryptedCode(branchId);
            HttpContext.Session["CurrentForeignerSelectedBranch"] = branchModel;
            HttpContext.Session["BranchAppConnection"] = branchModel.BranchAppConnection;
            // ApiUrl is assigned on the CommonHelper type rather than on this controller, so later
            // API calls read the URL of the branch selected last.
            CommonHelper.ApiUrl = branchModel.ApiUrl;
            GetAppSettings(branchModel);
        }
        protected void ChangeEncryptionManager(string appConn)
        {
            using (var x = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                try
                {
                    // The flag is read as text and converted, so a missing row gives a null string
                    // and Convert.ToBoolean yields false, which skips the migration.
                    var isNewEncryptionManager = Convert.ToBoolean(SST.Dapper.DapperDataLayer.Query<string>(appConn, "select ConfigValue from ConfigParameter where ConfigKey = 'NewEncryptionManager'", null).FirstOrDefault());
                    if (isNewEncryptionManager)
                    {
                        var users = SST.Dapper.DapperDataLayer.Query<DAL.Recruitment.ForeignerUser>(appConn, "select * from ForeignerUser", null).ToList();
                        foreach (var item in users)
                        {
                            // Each password is decrypted with the old manager and re-encrypted
                            // with the new one, so this must run only once per database; clearing
                            // the flag below is what keeps it from running again.
                            var decryptedPassword = EncryptionManager.Decrypt(item.Password);
                            var newPassword = EncryptionManagerNew.Encrypt(decryptedPassword);
                            SST.Dapper.DapperDataLayer.Query<object>(appConn, "update ForeignerUser set Password = @Password where ForeignerUserCode = @ForeignerUserCode", new Dictionary<string, object> { { "Password", newPassword }, { "ForeignerUserCode", item.ForeignerUserCode } });
                        }
                        SST.Dapper.DapperDataLayer.Query<object>(appConn, "update ConfigParameter set ConfigValue = 'false' where ConfigKey = 'NewEncryptionManager'", null);
                    }
                    // Complete is reached only when every update succeeds; any exception jumps to
                    // the catch, the scope is disposed uncompleted, and all password and flag
                    // updates roll back together.
                    x.Complete();
                }
                catch (Exception ex)
                {
                    LogInterface.WriteLog(ex.ToString(), LogInterface.LogCategory.ERROR, "");
                }
            }
        }
        protected ActionResult ResponseFailedMessage<T>(string message, HttpStatusCode statusCode)
        {
            // A non-empty message is treated as a resource key looked up in T's resources; an
            // empty message falls back to the general error text.
            string msgString = string.IsNullOrEmpty(message) ? global::Models.Base.Resources.ValidationMessageRes.GeneralError : new System.Resources.ResourceManager(typeof(T)).GetString(message);
            // When the key has no resource entry the raw message itself is shown.
            msgString = string.IsNullOrEmpty(msgString) ? message : msgString;

            const string updateError = "An error occurred while updating the entries. See the inner exception for details.";

            // statusCode is used only to choose the text: a Conflict with no message or with the
            // generic entity-update error becomes the delete-conflict message; the JSON always
            // reports IsSucceeded false.
            if (statusCode == HttpStatusCode.Conflict && (string.IsNullOrEmpty(message) || message == updateError))
            {
                msgString = global::Models.Base.Resources.ValidationMessageRes.MsgDeleteConfilct;
            }

            return Json(new
            {
                IsSucceeded = false,
                Message = msgString
            });
        }
        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            var culture = NotificationServiceWeb.Helper.CultureHelper.GetCurrentCulture();
            filterContext.Controller.ViewBag.IsRTL = culture == "ar";
            // Any language id other than 2 turns on the second-language display.
            filterContext.Controller.ViewBag.DisplaySecondLang = CommonHelper.CurentSysLanguageId != 2;
            filterContext.Controller.ViewBag.AppConnection = ConnectionString;

            base.OnActionExecuting(filterContext);
        }

        protected override void Initialize(RequestContext requestContext)
        {

            //Language
            var langCookie = System.Web.HttpContext.Current.Request.Cookies["ForeignerLang"];
            //Lang
            var lang = langCookie != null ? langCookie.Value : LoginLang;

            // The cookie value wins over LoginLang and is mapped to a supported culture name
            // before CultureInfo is built.
            var myCI = new CultureInfo(NotificationServiceWeb.Helper.CultureHelper.GetImplementedCulture(lang));

            // Dates always use the Gregorian calendar with a dd/MM/yyyy pattern and AM/PM markers,
            // whatever the chosen language would default to.
            myCI.DateTimeFormat.Calendar = new GregorianCalendar();
            myCI.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            myCI.DateTimeFormat.AMDesignator = "AM";
            myCI.DateTimeFormat.PMDesignator = "PM";
            myCI.DateTimeFormat.DateSeparator = "/";
            Thread.CurrentThread.CurrentCulture = myCI;
            Thread.CurrentThread.CurrentUICulture = myCI;
            // The culture is set before base.Initialize so the action and its views format with
            // it.
            base.Initialize(requestContext);
        }

        public ActionResult ChangeLanguage(string lang)
        {
            //Language
            Response.Cookies.Remove("ForeignerLang");
            var reqLangCookie = System.Web.HttpContext.Current.Request.Cookies["ForeignerLang"];

            // The incoming cookie object is reused when present; its value and a ten-day expiry
            // are then written back to the response.
            var langCookie = reqLangCookie ?? new System.Web.HttpCookie("ForeignerLang");
            langCookie.Value = string.IsNullOrEmpty(lang) ? LoginLang : lang;
            langCookie.Expires = DateTime.UtcNow.AddDays(10);
            Response.SetCookie(langCookie);
            var systemLanguageRepository = new SystemLanguageRepository(ConnectionString, CurrentLanguage);
            Session["CurentSysLanguage"] = systemLanguageRepository.GetLanguageBySymbol(lang);

            if (Request.UrlReferrer != null)
            {
                // Returns the user to the page they came from; with no referrer the action just
                // ends with an empty result.
                Response.Redirect(Request.UrlReferrer.ToString());
            }
            return new EmptyResult();
        }

        protected void LogAsync(HttpRequestBase request, int foreignerUserCode, List<LoggingModel> logs, string connectionString, string loggingConnectionString)
        {
            try
            {
                var foreignerUserRepository = new ForeignerUserRepository(connectionString, CurrentLanguage);
                var foreignerUser = foreignerUserRepository.GetForeignerById(foreignerUserCode);

                var ipAddress = "";
                var machineName = "";
                try
                {
                    // If reading the address or the browser capabilities fails, both fields stay
                    // empty strings and logging continues.
                    ipAddress = request.ServerVariables["remote_addr"] ?? request.UserHostAddress;
                    // For non-mobile clients this records the server's own host name, not the
                    // client's.
                    machineName = request.Browser.IsMobileDevice ? "Mobile" : System.Net.Dns.GetHostName();
                }
                catch (Exception)
                {
                }
                foreach (var item in logs)
                {
                    // Each incoming log item becomes one audit row stamped with the user's names
                    // and a client-adjusted time; menu fields are always blank and code 0.
                    var auditingEntity = new AuditDataModel
                    {
                        AuditType = item.AuditType,
                        Remarks = item.Remarks,
                        RemarksAr = item.RemarksAr,
                        OldEntity = item.OldEntity,
                        NewEntity = item.NewEntity,
                        UserCode = foreignerUserCode,
                        MenuCode = 0,
                        LogDate = GetClientDateTime(DateTime.UtcNow),
                        UserDescription = foreignerUser?.Name,
                        UserDescriptionAr = foreignerUser?.Arabic_Name,
                        MenuDescription = "",
                        MenuDescriptionAr = "",
                        IPAddress = ipAddress,
                        UserNameWin = machineName,
                    };
                    var userLogger = new BLL.Logging.AuditingDataRepository(loggingConnectionString, Languages.English);
                    userLogger.Log(auditingEntity);

                }
            }
            catch (Exception)
            {

            }
        }
    }
}
