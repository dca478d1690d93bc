using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class RecruitEmployeeReferenceModel
    {
        public int? RecruitEmployeeReferenceCode { get; set; }

        public int RecruitEmployeeCode { get; set; }

        public string ReferenceName { get; set; }

        [Required]
        public string PhoneNumber { get; set; }

        public string JobDescription { get; set; }

        public string Email { get; set; }
    }
}
