using System.Globalization;
using System.Resources;

namespace Models.Recruitment.Resources
{
    /// <summary>
    /// The strings of JobRes.resx, in the current UI culture.
    /// </summary>
    public class JobRes
    {
        public static ResourceManager ResourceManager { get; } = new ResourceManager(typeof(JobRes));

        public static CultureInfo Culture { get; set; }

        public static string JobConditionsLabel => ResourceManager.GetString(nameof(JobConditionsLabel), Culture);
    }
}
