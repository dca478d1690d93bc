using System.Threading;

namespace NotificationServiceWeb.Helper
{
    /// <summary>
    /// The cultures the site is written for: Arabic (Egypt) and English (US).
    /// </summary>
    public static class CultureHelper
    {
        public static string GetImplementedCulture(string name)
        {
            return (name ?? "").ToLowerInvariant().StartsWith("ar") ? "ar-EG" : "en-US";
        }

        /// <summary>
        /// The two-letter name of the current culture, such as "ar" or "en".
        /// </summary>
        public static string GetCurrentCulture()
        {
            return Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
        }
    }
}
