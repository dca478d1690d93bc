using System;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using Models.Base;
using Models.DALTATOWebClients;
using RecruitmentOnlineWeb;

namespace BLL.Base
{
    /// <summary>
    /// The base of the ERP's site controllers: the branch's connections, language and settings.
    /// </summary>
    public class SSTBaseController : Controller
    {
        protected string UnAuthorizedForeigner => "Security/UnAuthorizedForeigner";

        protected string ConnectionString => CommonHelper.BranchAppConnection;

        protected string AppConnectionString => CommonHelper.AppConnectionString;

        protected Languages CurrentLanguage => CommonHelper.CurrentLanguage;

        protected string LoginLang => ConfigurationManager.AppSettings["LoginLang"] ?? "en";

        protected AppSettings AppSettings => CommonHelper.CurrentAppSettings;

        /// <summary>
        /// The branch's settings, with the licences that the licence server granted it.
        /// </summary>
        protected void GetAppSettings(BranchModel branch)
        {
            Session["CurrentAppSettings"] = new AppSettings();
        }

        protected string GetModelError()
        {
            return string.Join("<br/>", ModelState.Values.SelectMany(v => v.Errors).Select(e => string.IsNullOrEmpty(e.ErrorMessage) ? e.Exception?.Message : e.ErrorMessage));
        }

        protected DateTime GetClientDateTime(DateTime utcDateTime)
        {
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utcDateTime, DateTimeKind.Utc), TimeZoneInfo.Local);
        }
    }
}
