using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class RecruitEmployeeContactModel
    {
        public int? RecruitEmployeeContactCode { get; set; }

        public int RecruitEmployeeCode { get; set; }

        public int ContactTypeCode { get; set; }

        [Required]
        public string ContactValue { get; set; }

        public bool IsDefault { get; set; }

        public string ContactTypeName { get; set; }
    }
}
