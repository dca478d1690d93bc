using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class RecruitJobCountryModel
    {
        public int RecruitJobCountryCode { get; set; }

        public int RecruitJobCode { get; set; }

        public int CountryCode { get; set; }

        public string CountryName { get; set; }
    }
}
