using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class RecruitEmployeeSkillModel
    {
        public int? RecruitEmployeeSkillCode { get; set; }

        public int RecruitEmployeeCode { get; set; }

        public string SkillName { get; set; }

        public int SkillLevelCode { get; set; }

        public string SkillLevelName { get; set; }
    }
}
