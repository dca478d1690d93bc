using System.Globalization;
using System.Resources;

namespace Models.BasicData.Resources
{
    /// <summary>
    /// The strings of OrganizationCategoryRes.resx, in the current UI culture.
    /// </summary>
    public class OrganizationCategoryRes
    {
        public static ResourceManager ResourceManager { get; } = new ResourceManager(typeof(OrganizationCategoryRes));

        public static CultureInfo Culture { get; set; }

    }
}
