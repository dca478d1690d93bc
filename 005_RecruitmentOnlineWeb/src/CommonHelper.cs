using BLL.Base;
using BLL.Common;
using BLL.Logging;
using Models.Base;
using Models.Base.Resources;
using Models.Common;
using Models.Common.Resources;

using Models.Logging;
using Models.Recruitment;


using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;



using System.Web;

using Kendo.Mvc;
using System.Web.Mvc;
using SharedKernel;
using System.Transactions;
using Models.DALTATOWebClients;

namespace RecruitmentOnlineWeb
{
    public class CommonHelper
    {


        public static ConfigParameterModel GetConfigParameter(string configKey)
        {
            return DALTATOWeb.Helper.AppBranchProperties.GetConfigParameter(configKey);
        }

        /// <summary>
        /// This is a format pattern that pads user codes to seven digits with leading zeros, so 42
        /// is shown as "0000042".
        /// </summary>
        public static string UserCodeStringFormat
        {
            get
            {
                return "0000000";
            }
        }

        public static bool CheckAuthorization(int privilegeCode)
        {
            return DALTATOWeb.Helper.AppBranchProperties.CheckAuthorization(privilegeCode);
        }

        /// <summary>
        /// Returns 1 for right-to-left and 2 for left-to-right. With language code 2 the secondary
        /// direction is used instead of the primary one.
        /// </summary>
        public static int SecondLangDirection
        {
            get
            {
                var systemLanguageModel = DALTATOWeb.Helper.AppBranchProperties.CurentSysLanguage;
                if (systemLanguageModel.LanguageCode == 2)
                {
                    // A blank secondary direction counts as "rtl", so a language 2 setup without
                    // it still renders right-to-left.
                    var SecondDirection = string.IsNullOrWhiteSpace(systemLanguageModel.SecondDirection) ? "rtl" : systemLanguageModel.SecondDirection;
                    return string.Equals(SecondDirection, "rtl", StringComparison.OrdinalIgnoreCase) ? 1 : 2;
                }
                else
                {
                    return string.Equals(systemLanguageModel.Direction, "rtl", StringComparison.OrdinalIgnoreCase) ? 1 : 2;
                }
            }
        }
        public static int CurentSysLanguageId
        {
            get
            {

                // Falls back to the English code when no current system language is set, so
                // callers always get a usable id.
                return DALTATOWeb.Helper.AppBranchProperties.CurentSysLanguage == null ? Convert.ToInt32((Languages.English)) : DALTATOWeb.Helper.AppBranchProperties.CurentSysLanguage.LanguageCode;
            }
        }

        public static List<SystemLanguageModel> SystemLanguageList
        {
            get
            {
                // Returns null when there is no session or the list was never stored under this
                // key, so callers must check.
                return HttpContext.Current.Session?["SystemLanguageList"] as List<SystemLanguageModel>;
            }
        }

        public static string ClientCode
        {
            get
            {
                return Convert.ToString(ConfigurationManager.AppSettings["ClientCode"]);
            }
        }

        public static string BranchId
        {
            get
            {
                // The setting is parsed as an int before encryption, so a missing or non-numeric
                // BranchId throws. Leading zeros or spaces are normalised away first. The value is
                // encrypted again on every read.
                return (EncryptionManagerNew.Encrypt(int.Parse(ConfigurationManager.AppSettings["BranchId"]).ToString()));
            }
        }


        public static string LoginUrl
        {
            get
            {
                return "~/login/";
            }
        }

        public static string HomeUrl
        {
            get
            {
                return "~/home/";
            }
        }

        #region Database Connection



        public static string BasicDbConnection
        {
            get
            {
                // The connection string is built on each read, and the server and database names
                // are fixed in code rather than read from configuration.
                return SharedKernel.ConnectionStringData.GetConnectionString(null, "tcp:db-server.example,1433", "DALTATOBasicData");
            }
        }

        public static string ExceptionsLoggingDataUrl
        {
            get
            {
                return ConfigurationManager.AppSettings["ExceptionsLoggingDataUrl"];
            }
        }

        public static string ExceptionsLoggingDataEndPoint
        {
            get
            {
                return ConfigurationManager.AppSettings["ExceptionsLoggingDataEndPoint"];
            }
        }

        public static string ApplicationPath
        {
            get
            {
                // Uses HttpContext.Current, so this throws outside a request thread, for example
                // in background work.
                return HttpContext.Current.Server.MapPath("~/");
            }
        }

        public static string SqlScriptFolderPath
        {
            get
            {
                // Appends the script folder to the physical application root returned by MapPath.
                // This needs a live HttpContext.
                return ApplicationPath + "/DBScript/script/";
            }
        }
        #endregion

        public static LoggedUser CurrentUser
        {
            get
            {
                return DALTATOWeb.Helper.AppBranchProperties.CurrentUser;
            }
        }

        public static AlertNotification AlertNotification
        {
            get
            {
                return DALTATOWeb.Helper.AppBranchProperties.AlertNotification;
            }
        }

        public static string BranchCountryCode
        {
            get
            {
                return DALTATOWeb.Helper.AppBranchProperties.BranchCountryCode;
            }
        }

        /// <summary>
        /// These branch members dereference CurrentUser.SelectedBranch directly, so they throw when
        /// no user is logged in or no branch is selected.
        /// </summary>
        public static Models.DALTATOWebClients.BranchModel SelectedBranch { get { return DALTATOWeb.Helper.AppBranchProperties.CurrentUser.SelectedBranch; } }

        public static string BranchName { get { return DALTATOWeb.Helper.AppBranchProperties.CurrentUser.SelectedBranch.Name; } }
        public static string BranchNameAr { get { return DALTATOWeb.Helper.AppBranchProperties.CurrentUser.SelectedBranch.NameAr; } }

        public static string BranchDatabaseName { get { return DALTATOWeb.Helper.AppBranchProperties.CurrentUser.SelectedBranch.DatabaseName; } }

        public static string BranchServerName { get { return DALTATOWeb.Helper.AppBranchProperties.CurrentUser.SelectedBranch.ServerName; } }

        public static string PayrollServerName { get { return DALTATOWeb.Helper.AppBranchProperties.CurrentUser.SelectedBranch.PayrollServerName; } }

        public static string PayrollDataBaseName { get { return DALTATOWeb.Helper.AppBranchProperties.CurrentUser.SelectedBranch.PayrollDataBaseName; } }



        public static ForeignerLoggedUser CurrentForeignerLoggedUser { get { return DALTATOWeb.Helper.AppBranchProperties.CurrentForeignerLoggedUser; } }



        public static Models.DALTATOWebClients.BranchModel CurrentForeignerSelectedBranch { get { return DALTATOWeb.Helper.AppBranchProperties.CurrentForeignerSelectedBranch; } }

        public static string BranchAppConnection
        {
            get
            {
                return DALTATOWeb.Helper.AppBranchProperties.BranchAppConnection;
            }
        }

        public static string PayrollAppConnection
        {
            get
            {

                return DALTATOWeb.Helper.AppBranchProperties.PayrollAppConnection;
            }
        }

        public static string BranchLogConnection
        {
            get
            {
                return DALTATOWeb.Helper.AppBranchProperties.BranchLogConnection;

            }
        }


        public static string AppConnectionString
        {
            get
            {
                return DALTATOWeb.Helper.AppBranchProperties.AppConnectionString;
            }
        }


        public static string AppActiveMode { get { return DALTATOWeb.Helper.AppBranchProperties.AppActiveMode; } }

        public static string ServerDomainName { get { return DALTATOWeb.Helper.AppBranchProperties.ServerDomainName; } }

        public static string AppServerName { get { return DALTATOWeb.Helper.AppBranchProperties.AppServerName; } }

        public static string AppDatabaseName { get { return DALTATOWeb.Helper.AppBranchProperties.AppDatabaseName; } }





        public static int AppSessionExpireNotificationMinutes { get { return DALTATOWeb.Helper.AppBranchProperties.AppSessionExpireNotificationMinutes; } }


        public static Languages CurrentLanguage
        {
            get
            {
                return DALTATOWeb.Helper.AppBranchProperties.CurrentLanguage;
            }
        }


        public static AppSettings CurrentAppSettings
        {
            get
            {

                return DALTATOWeb.Helper.AppBranchProperties.CurrentAppSettings;
            }
        }

        public static SystemMenuModel Menu
        {
            get
            {
                return DALTATOWeb.Helper.AppBranchProperties.Menu;
            }
        }

        public static bool IsRtl
        {
            get
            {
                // Matches only the exact culture name "ar"; specific cultures such as "ar-SA" do
                // not count as right-to-left here.
                return System.Threading.Thread.CurrentThread.CurrentCulture.Name == "ar";
            }
        }





        public static bool IsHijri
        {
            get
            {
                return DALTATOWeb.Helper.AppBranchProperties.IsHijri;
            }
        }

        public static string ApiUrl { get; set; }


        /// <summary>
        /// Expects a yyyy-MM-dd style string: the year is the first four characters. For
        /// "1445-09-21" this returns 1445. A string shorter than four characters throws, and
        /// non-digits throw a FormatException.
        /// </summary>
        public static int GetHijriYear(string hijriDate)
        {
            return Convert.ToInt32(hijriDate.Substring(0, 4));
        }

        /// <summary>
        /// Reads the two characters at index 5, so it relies on a one-character separator after the
        /// year. For "1445-09-21" this returns 9.
        /// </summary>
        public static int GetHijriMonth(string hijriDate)
        {
            return Convert.ToInt32(hijriDate.Substring(5, 2));
        }

        /// <summary>
        /// Reads the two characters at index 8. For "1445-09-21" this returns 21. The string must
        /// be at least ten characters long.
        /// </summary>
        public static int GetHijriDay(string hijriDate)
        {
            return Convert.ToInt32(hijriDate.Substring(8, 2));
        }



        /// <summary>
        /// Each call returns a new array, so a caller may change its copy without affecting other
        /// callers. Entries are lower-case with a leading dot, so compare them against a
        /// lower-cased extension.
        /// </summary>
        public static string[] GetAllowedExtensions()
        {
            return (new string[] { ".tif", ".tiff", ".jpg", ".jpeg", ".png", ".doc", ".docx", ".xls", ".xlsx", ".ppt", ".pptx", ".msg", ".txt", ".pdf", ".csv", ".rar", ".zip", ".mp3", ".mp4", ".vtt", ".rpt", ".dwg" });
        }

        public static string[] GetAllowedViedoSubTitle()
        {
            return (new string[] { ".vtt" });
        }

        public static string[] GetAllowedOrientationExtensions()
        {
            return (new string[] { ".pdf", ".mp4",
                     ".ppt",".pptx" });
        }

        public static string[] GetAllowedExcelExtensions()
        {
            return (new string[] { ".xls", ".xlsx" });
        }

        public static string[] GetImagePdfExcelAllowedExtensions()
        {
            return (new string[] { ".jpg", ".jpeg", ".png", ".pdf", ".xls", ".xlsx" });
        }

        public static string[] GetAllowedImages()
        {
            return (new string[] { ".jpg", ".jpeg", ".png" });
        }


        public static string[] GetImagePdfAllowedExtensions()
        {
            return (new string[] { ".jpg", ".jpeg", ".png", ".pdf" });
        }

        public static string[] GetPdfAllowedExtensions()
        {
            return (new string[] { ".pdf" });
        }

        public static string[] GetAllowedCvExtensions()
        {
            return (new string[] { ".jpg", ".jpeg", ".png", ".doc", ".docx", ".pdf" });
        }

        public static string[] GetAllowedReortExtensions()
        {
            return (new string[] { ".rpt", ".trdx" });
        }

        public static string[] GetAllowedArchiveExtensions()
        {
            return (new string[] { ".jpg", ".jpeg", ".png", ".doc", ".docx", ".xls", ".xlsx", ".ppt", ".pptx", ".txt", ".pdf" });
        }

        public static string[] GetImagePdfAndWordAllowedExtensions()
        {
            return (new string[] { ".jpg", ".jpeg", ".png", ".pdf", ".doc", ".docx" });
        }

        /// <summary>
        /// This list currently holds the same entries as GetAllowedExtensions, but the two are
        /// separate so that each can change on its own.
        /// </summary>
        public static string[] GetArchiveCorpAllowedExtensions()
        {
            return (new string[] { ".tif", ".tiff", ".jpg", ".jpeg", ".png", ".doc", ".docx", ".xls", ".xlsx", ".ppt", ".pptx", ".msg", ".txt", ".pdf", ".csv", ".rar", ".zip", ".mp3", ".mp4", ".vtt", ".rpt", ".dwg" });
        }

        /// <summary>
        /// These are composite format strings for grid columns; the {0:...} placeholder wraps the
        /// value pattern.
        /// </summary>
        public static string DateTimeFormatGr
        {
            get
            {
                return "{0:yyyy-MM-dd HH:mm}";
            }
        }

        public static string DateFormatGr
        {
            get
            {
                return "{0:yyyy-MM-dd}";
            }
        }

        public static string DoubleFormatGr
        {
            get
            {
                return "{0:n2}";
            }
        }

        /// <summary>
        /// This is the only entry in mixed case, so a case-sensitive comparison matches ".Bak" but
        /// not ".bak".
        /// </summary>
        public static string[] GetAllowedFile()
        {
            return (new string[] { ".Bak" });
        }
        /// <summary>
        /// These are page size options offered in ascending order. Keep the default page counts
        /// below among them so the selector shows a matching value.
        /// </summary>
        public static int[] GetGridPageSizes()
        {
            return (new int[] { 5, 10, 15, 20, 50, 100, 250, 500, 1000, 2000, 3000, 4000, 5000 });
        }

        public static int GetGridPageCount()
        {
            return 10;
        }

        public static int GetGridPageCount20()
        {
            return 20;
        }

        public static int GetGridPageCountAC()
        {
            return 100;
        }

        public static int GetGridButtonsCount()
        {
            return 5;
        }

        public static string SaveRequestWindow
        {
            get
            {
                return "saveRequestWindow";
            }
        }

        public static string GridNameWFRequest
        {
            get
            {
                return "gridContainer";
            }
        }

        public static string GridNameWFSignature
        {
            get
            {
                return "gridContainerWfSignature";
            }
        }

        public static string GridNameChangeSignature
        {
            get
            {
                return "gridChangeSignature";
            }
        }

        /// <summary>
        /// The size limit is in bytes: 5242880 = 5 * 1024 * 1024, which is 5 MB.
        /// </summary>
        public static int GetMaxFileSize
        {
            get
            {
                return 5242880;
            }
        }

        #region Lookups

        /// <summary>
        /// Yes maps to 1 and No to 0, so the codes can be bound directly to a bit or bool column.
        /// </summary>
        public static List<LookupModel> GetBooleanTypes()
        {
            return new List<LookupModel>
            {
                new LookupModel{LookupCode = 1,  LookupName = CommonRes.Yes},
                new LookupModel{LookupCode = 0,  LookupName = CommonRes.No}

            };
        }

        /// <summary>
        /// Codes 0 to 4 are stored status values, and their order follows the password lifecycle
        /// shown to administrators.
        /// </summary>
        public static List<LookupModel> GetRandomPasswordStatus()
        {
            return new List<LookupModel>
            {
                new LookupModel{LookupCode = 0,  LookupName = SecurityUserRes.RandomPasswordHasNotBeenSentPreviously},
                new LookupModel{LookupCode = 1,  LookupName = SecurityUserRes.PasswordNotPreviouslySet},
                new LookupModel{LookupCode = 2,  LookupName = SecurityUserRes.PasswordSetForAdmin},
                new LookupModel{LookupCode = 3,LookupName = SecurityUserRes.LoggedInPasswordChanged },
                new LookupModel{LookupCode = 4,LookupName = SecurityUserRes.FailedToSendResetEmail },

            };
        }

        public static List<LookupModel> GetKillerQuestionStatus()
        {
            return new List<LookupModel>
            {

                new LookupModel{LookupCode = 1,  LookupName = CommonRes.MsgCompatible},
                new LookupModel{LookupCode = 2,  LookupName = CommonRes.MsgInCompatible},
                new LookupModel{LookupCode = 3,  LookupName = CommonRes.MsgNotExist},
            };
        }

        /// <summary>
        /// The codes are 1 to 12 in both calendars. Only the display names change with IsHijri, so
        /// stored month numbers stay valid when the calendar setting changes.
        /// </summary>
        public static List<LookupModel> GetMonths()
        {
            if (IsHijri)
                return
                    new List<LookupModel>
                    {
                        new LookupModel{LookupCode = 1,  LookupName = CommonRes.Moharram},
                        new LookupModel{LookupCode = 2,  LookupName = CommonRes.Safar},
                        new LookupModel{LookupCode = 3,  LookupName =  CommonRes.Rabialawwal },
                        new LookupModel{LookupCode = 4,  LookupName =  CommonRes.RabiAlThani},
                        new LookupModel{LookupCode = 5,  LookupName =  CommonRes.JumadaAlAwwal},
                        new LookupModel{LookupCode = 6,  LookupName =  CommonRes.JumadaAlThani},
                        new LookupModel{LookupCode = 7,  LookupName =  CommonRes.Rajab},
                        new LookupModel{LookupCode = 8,  LookupName =  CommonRes.Shaaban},
                        new LookupModel{LookupCode = 9,  LookupName =  CommonRes.Ramadan},
                        new LookupModel{LookupCode = 10,  LookupName =  CommonRes.Shawwal},
                        new LookupModel{LookupCode = 11,  LookupName =  CommonRes.DhualQidah},
                        new LookupModel{LookupCode = 12,  LookupName =  CommonRes.DhualHijjah}

                    };
            else
                return
                   new List<LookupModel>
                    {
                        new LookupModel{LookupCode = 1,  LookupName = CommonRes.January},
                        new LookupModel{LookupCode = 2,  LookupName =  CommonRes.February},
                        new LookupModel{LookupCode = 3,  LookupName =  CommonRes.March },
                        new LookupModel{LookupCode = 4,  LookupName =  CommonRes.April},
                        new LookupModel{LookupCode = 5,  LookupName =  CommonRes.May},
                        new LookupModel{LookupCode = 6,  LookupName =  CommonRes.June},
                        new LookupModel{LookupCode = 7,  LookupName =  CommonRes.July},
                        new LookupModel{LookupCode = 8,  LookupName =  CommonRes.August},
                        new LookupModel{LookupCode = 9,  LookupName =  CommonRes.September},
                        new LookupModel{LookupCode = 10,  LookupName =  CommonRes.October},
                        new LookupModel{LookupCode = 11,  LookupName =  CommonRes.November},
                        new LookupModel{LookupCode = 12,  LookupName =  CommonRes.December}

                    };
        }

        /// <summary>
        /// Lists hours 0 to 23, where each code equals its label.
        /// </summary>
        public static List<LookupModel> GetHoursDay()
        {
            List<LookupModel> lookupMonths = new List<LookupModel>();
            for (int i = 0; i < 24; i++)
            {
                var lookupModel = new LookupModel { LookupCode = i, LookupName = i.ToString() };
                lookupMonths.Add(lookupModel);
            }
            return lookupMonths;
        }

        public static List<LookupModel> GetGender()
        {
            return new List<LookupModel>
             {
                new LookupModel{LookupCode = 1,  LookupName = CommonRes.Male},
                new LookupModel{LookupCode = 2,  LookupName = CommonRes.Female}

            };
        }


        public static List<LookupModel> GetRepeatVacationType()
        {
            return new List<LookupModel>
            {
                new LookupModel{LookupCode = 1,  LookupName = CommonRes.MsgByYearly},
                new LookupModel{LookupCode = 2,  LookupName = CommonRes.MsgOneTimeInService},
                new LookupModel{LookupCode = 3,  LookupName = CommonRes.MsgTwoTimeInService}
            };
        }

        public static List<LookupModel> GetCalcVacationYearlyFrom()
        {
            return new List<LookupModel>
            {
                new LookupModel{LookupCode = 1,  LookupName = CommonRes.MsgFromLastVacationDate}
            };
        }

        /// <summary>
        /// Both name fields use the same resource, so the text follows the current UI culture
        /// rather than the field used.
        /// </summary>
        public static List<LookupModel> GetLanguage()
        {
            return new List<LookupModel>
            {
                new LookupModel{LookupCode = 1,  LookupNameAr = CommonRes.MsgArabic, LookupName = CommonRes.MsgArabic},
                new LookupModel{LookupCode = 2,  LookupNameAr = CommonRes.MsgEnglish, LookupName = CommonRes.MsgEnglish},
                new LookupModel{LookupCode = 3,  LookupNameAr = CommonRes.MsgHindi, LookupName = CommonRes.MsgHindi},
                new LookupModel{LookupCode = 4,  LookupNameAr = CommonRes.MsgUrdu, LookupName = CommonRes.MsgUrdu}

            };
        }

        /// <summary>
        /// Female is coded 0 here, while GetGender codes it as 2. Pick the list that matches how
        /// the stored field encodes gender.
        /// </summary>
        public static List<LookupModel> GetGenderBasedOnZero()
        {
            return new List<LookupModel>
             {
                new LookupModel{LookupCode = 1,  LookupName = CommonRes.Male},
                new LookupModel{LookupCode = 0,  LookupName = CommonRes.Female}

            };
        }


        public static List<LookupModel> GetParameterTypes()
        {
            return new List<LookupModel>
             {
                new LookupModel{LookupCode = 1,  LookupName = CommonRes.MsgTrueOrFalse},
                new LookupModel{LookupCode = 2,  LookupName = CommonRes.MsgIntegerNumber},
                new LookupModel{LookupCode = 3,  LookupName = CommonRes.MsgDecimalNumber},
                new LookupModel{LookupCode = 4,  LookupName = CommonRes.MsgText},
                new LookupModel{LookupCode = 5,  LookupName = CommonRes.MsgDate},
                new LookupModel{LookupCode = 6,  LookupName = CommonRes.MsgMoney},


            };
        }

        /// <summary>
        /// Returns codes 1..N, where N is the ClosingTransactionNumber parameter. For a value of 3
        /// the list holds 1, 2, 3.
        /// </summary>
        public static List<LookupModel> GetCalculationNumber()
        {
            List<LookupModel> lookupMonths = new List<LookupModel>();
            // A null value converts to 0, which gives an empty list. Non-numeric text throws.
            int TransNumber = Convert.ToInt32(GetConfigParameter("ClosingTransactionNumber").ConfigValue);
            // Zero or a negative count leaves the list empty instead of looping.
            if (TransNumber > 0)
            {
                for (int i = 1; i <= TransNumber; i++)
                {
                    var lookupModel = new LookupModel { LookupCode = i, LookupName = i.ToString() };
                    lookupMonths.Add(lookupModel);
                }
            }
            return lookupMonths;
        }

        /// <summary>
        /// Codes 3 and 4 are absent; the codes are fixed identifiers rather than positions, so
        /// don't renumber them.
        /// </summary>
        public static List<LookupModel> GetMappingTable()
        {
            return new List<LookupModel>
             {
                new LookupModel {LookupCode = 1,  LookupName = MappingDataRes.PositionLabel},
                new LookupModel{LookupCode = 2,  LookupName = MappingDataRes.SectionLabel},
                 new LookupModel{LookupCode = 5,  LookupName = MappingDataRes.NationalityLabel},
                new LookupModel{LookupCode = 6,  LookupName = MappingDataRes.CitiesLabel},
                new LookupModel{LookupCode = 7,  LookupName = MappingDataRes.ContractLabel},


                
            };
        }

        /// <summary>
        /// These names are literal text, not resources, so they appear the same whatever the UI
        /// culture is. Code 3 means both languages.
        /// </summary>
        public static List<LookupModel> GetCardLanguage()
        {
            return new List<LookupModel>
            { new LookupModel{LookupCode = 1,  LookupName = "Arabic",LookupNameAr="عربى"},
                new LookupModel{LookupCode = 2,  LookupName ="English",LookupNameAr="إنجليزى"},
                new LookupModel{LookupCode = 3,  LookupName = "Two Language",LookupNameAr="عربى وإنجليزى"},


            };
        }


        /// <summary>
        /// The codes come from the enum, so they stay in step with values stored as RecJobStatus.
        /// </summary>
        public static List<LookupModel> GetRecJobStatus()
        {
            return new List<LookupModel>
            { new LookupModel{LookupCode =(int) RecJobStatus.Internal,  LookupName = CommonRes.MsgInternal},
                new LookupModel{LookupCode = (int) RecJobStatus.External,  LookupName = CommonRes.MsgExternal},
            };
        }

        public static List<LookupModel> GetRepetitionPeriod()
        {
            return new List<LookupModel>()
            {
                new LookupModel{LookupCode = (int) RepetitionPeriod.Day, LookupName = CommonRes.MsgDay},
                new LookupModel{LookupCode = (int) RepetitionPeriod.Month, LookupName = CommonRes.MsgMonth},
                new LookupModel{LookupCode = (int) RepetitionPeriod.Year, LookupName = CommonRes.MsgYear},
            };
        }

        /// <summary>
        /// With isOnline the mail settings are read from the given connection's MailingSettings
        /// category. Otherwise they come from the current branch's config parameters. Both paths
        /// fill the same seven fields.
        /// </summary>
        public static EmailSettings GetEmailSettings(string connection, bool isOnline)
        {
            EmailSettings emailSettings = new EmailSettings();
            if (isOnline)
            {
                ConfigParameterRepository configParameterRepository = new ConfigParameterRepository(connection, Languages.English);
                var parameter = configParameterRepository.GetByCategory((int)ConfigParameterCategory.MailingSettings);
                // Single throws if a key is missing or appears more than once in the category, so
                // each mail key must exist exactly once.
                emailSettings.HostName = parameter.Single(p => p.ConfigKey == "MailHost").ConfigValue;
                emailSettings.FromAddress = parameter.Single(p => p.ConfigKey == "FromAddress").ConfigValue;
                emailSettings.UserName = parameter.Single(p => p.ConfigKey == "MailUserName").ConfigValue;
                emailSettings.Password = parameter.Single(p => p.ConfigKey == "MailPassword").ConfigValue;
                // A non-numeric MailPort value throws here. MailIsEnableSSL must parse as a
                // boolean text such as "true" or "false".
                emailSettings.PortNumber = Convert.ToInt32(parameter.Single(p => p.ConfigKey == "MailPort").ConfigValue);
                emailSettings.DisplayName = parameter.Single(p => p.ConfigKey == "MailSenderName").ConfigValue;
                emailSettings.EnableSsl = Convert.ToBoolean(parameter.Single(p => p.ConfigKey == "MailIsEnableSSL").ConfigValue);
            }
            else
            {
                emailSettings.HostName = GetConfigParameter("MailHost").ConfigValue;
                emailSettings.FromAddress = GetConfigParameter("FromAddress").ConfigValue;
                emailSettings.UserName = GetConfigParameter("MailUserName").ConfigValue;
                emailSettings.Password = GetConfigParameter("MailPassword").ConfigValue;
                emailSettings.PortNumber = Convert.ToInt32(GetConfigParameter("MailPort").ConfigValue);
                emailSettings.DisplayName = GetConfigParameter("MailSenderName").ConfigValue;
                emailSettings.EnableSsl = Convert.ToBoolean(GetConfigParameter("MailIsEnableSSL").ConfigValue);
            }
            return emailSettings;
        }

        /// <summary>
        /// Uses the string key LookUpCodeStr holding the culture name instead of the numeric
        /// LookupCode.
        /// </summary>
        public static List<LookupModel> GetLang()
        {
            return new List<LookupModel>
             {
                new LookupModel{LookUpCodeStr = "ar",  LookupName = SecurityUserRes.MsgArLang},
                 new LookupModel{LookUpCodeStr = "en",  LookupName = SecurityUserRes.MsEnLang},
            };
        }

        public static List<LookupModel> GetEvaluationGroup()
        {
            return new List<LookupModel>()
            {
                new LookupModel{LookupCode = (int) EvaluationGroup.Section, LookupName = CommonRes.MsgSection},
                new LookupModel{LookupCode = (int) EvaluationGroup.Department, LookupName = CommonRes.MsgDepartment},
                new LookupModel{LookupCode = (int) EvaluationGroup.Division, LookupName = CommonRes.MsgDivison},
                new LookupModel{LookupCode = (int) EvaluationGroup.Location, LookupName = CommonRes.MsgLocation},
            };
        }
        #endregion
    }
}
