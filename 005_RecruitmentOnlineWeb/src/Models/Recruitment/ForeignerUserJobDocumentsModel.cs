using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class ForeignerUserJobDocumentsModel
    {
        public int? ForeignerUserJobDocumentsCode { get; set; }

        public int ForeignerUserCode { get; set; }

        public int RecruitJobCode { get; set; }

        public int DocumentTypeCode { get; set; }

        public string FileName { get; set; }
    }
}
