using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class RecruitJobNationalityModel
    {
        public int RecruitJobNationalityCode { get; set; }

        public int RecruitJobCode { get; set; }

        public byte NationalityCode { get; set; }

        public string NationalityName { get; set; }
    }
}
