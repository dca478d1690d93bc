using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class JobDocumentsTypesModel
    {
        public int RecruitJobCode { get; set; }

        public int DocumentTypeCode { get; set; }

        public string DocumentTypeName { get; set; }

        public int? ForeignerUserJobDocumentsCode { get; set; }

        public string FileName { get; set; }
    }
}
