using System.Globalization;
using System.Resources;

namespace Models.Recruitment.Resources
{
    /// <summary>
    /// The strings of CommonPatternRes.resx, in the current UI culture.
    /// </summary>
    public class CommonPatternRes
    {
        public static ResourceManager ResourceManager { get; } = new ResourceManager(typeof(CommonPatternRes));

        public static CultureInfo Culture { get; set; }

        public static string AllPhoneNumber => ResourceManager.GetString(nameof(AllPhoneNumber), Culture);

        public static string Email => ResourceManager.GetString(nameof(Email), Culture);
    }
}
