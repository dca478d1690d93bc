namespace Models.OnlineRecruitment;

/// <summary>
/// RecRecruitEmployeeCertificate as the API sends and takes it.
/// </summary>
public class RecruitEmployeeCertificateDto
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
