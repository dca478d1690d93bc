using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class AppliedJobsModel
    {
        public int ApplyForJobCode { get; set; }

        public int RecruitJobCode { get; set; }

        public string RecruitJobName { get; set; }

        public bool IsSubmitted { get; set; }

        public DateTime? SubmissionDate { get; set; }

        public bool? HaveQuestion { get; set; }

        public bool? HaveOffers { get; set; }

        public bool HasDocuments { get; set; }
    }
}
