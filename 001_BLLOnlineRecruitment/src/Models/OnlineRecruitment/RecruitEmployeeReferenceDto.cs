namespace Models.OnlineRecruitment;

/// <summary>
/// RecRecruitEmployeeReference as the API sends and takes it.
/// </summary>
public class RecruitEmployeeReferenceDto
{
    public int? RecruitEmployeeReferenceCode { get; set; }

    public int RecruitEmployeeCode { get; set; }

    public string ReferenceName { get; set; }

    public string PhoneNumber { get; set; }

    public string JobDescription { get; set; }

    public string Email { get; set; }
}
