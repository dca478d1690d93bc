using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class NewHireRequestConditionRecruitmentModel
    {
        public int PositionConditionCode { get; set; }

        public string PositionCode { get; set; }

        public bool IsMandatory { get; set; }

        public int? ConditionCategoryCode { get; set; }

        public string ConditionName { get; set; }

        public bool IsSelected { get; set; }
    }
}
