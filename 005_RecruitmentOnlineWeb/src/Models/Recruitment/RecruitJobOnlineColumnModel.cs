using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class RecruitJobOnlineColumnModel
    {
        public int RecruitColumnCode { get; set; }

        public string RecruitColumnName { get; set; }

        public int RecruitJobCode { get; set; }

        public bool IsOnline { get; set; }

        public bool ShowConditionJob { get; set; }
    }
}
