// Stand-in for the ERP's licence server, which can't be had here. It refuses every module of every
// client; no key, setting or date makes it answer otherwise.
namespace LicenceServer
{
    public static class LicenceClient
    {
        public static bool IsModuleLicensed(int clientCode, string module)
        {
            return false;
        }
    }
}
