using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class RecruitEmployeeFileModel
    {
        public int RecruitEmployeeFileCode { get; set; }

        public int RecruitEmployeeCode { get; set; }

        public int FileTypeCode { get; set; }

        public string FileName { get; set; }
    }
}
