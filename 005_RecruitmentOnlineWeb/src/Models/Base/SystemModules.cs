using System.Collections.Generic;

namespace Models.Base
{
    /// <summary>
    /// The ERP's modules that the portal's pages belong to.
    /// </summary>
    public enum SystemModules
    {
        Recruitment = 1,
        OnlineRecruitment = 2,
        ForeignerPortal = 3
    }

    public enum AppGenders
    {
        Male = 1,
        Female = 2
    }

    public enum Languages
    {
        Arabic = 1,
        English = 2
    }

    /// <summary>
    /// The branch's settings; ModulesLicenses says which modules the licence server granted. The licence
    /// stand-in grants none, so every entry starts false.
    /// </summary>
    public class AppSettings
    {
        private static readonly Dictionary<SystemModules, bool> Licences = new Dictionary<SystemModules, bool>();

        static AppSettings()
        {
            foreach (SystemModules module in System.Enum.GetValues(typeof(SystemModules)))
            {
                Licences[module] = LicenceServer.LicenceClient.IsModuleLicensed(0, module.ToString());
            }
        }

        public Dictionary<SystemModules, bool> ModulesLicenses => Licences;
    }
}
