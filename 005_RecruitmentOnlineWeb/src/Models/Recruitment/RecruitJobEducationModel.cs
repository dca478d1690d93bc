using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class RecruitJobEducationModel
    {
        public int RecruitJobEducationCode { get; set; }

        public int RecruitJobCode { get; set; }

        public int EducationStatusCode { get; set; }

        public string EducationStatusName { get; set; }
    }
}
