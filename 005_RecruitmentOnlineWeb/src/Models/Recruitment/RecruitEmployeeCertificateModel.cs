using System;
using System.Collections.Generic;

namespace Models.Recruitment
{
    /// <summary>
    /// What the API sends and takes for this model (JSON).
    /// </summary>
    public class RecruitEmployeeCertificateModel
    {
        public int? RecruitEmployeeCertificateCode { get; set; }

        public int RecruitEmployeeCode { get; set; }

        public string CertificateName { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public bool TillNow { get; set; }

        public string CertificateFilePath { get; set; }

        public byte[] File { get; set; }
    }
}
