using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class ApplyForJobSaveModel
    {
        public int RecruitJobCode { get; set; }

        public int ForeignerUserCode { get; set; }
    }
}
