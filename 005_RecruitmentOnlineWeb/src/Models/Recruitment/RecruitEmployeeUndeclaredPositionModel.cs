using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class RecruitEmployeeUndeclaredPositionModel
    {
        public int? RecruitEmployeeUndeclaredPositionCode { get; set; }

        public int RecruitEmployeeCode { get; set; }

        public string PositionCode { get; set; }

        public bool IsAppliedForJob { get; set; }

        public string PositionName { get; set; }
    }
}
