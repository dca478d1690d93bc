namespace Models.OnlineRecruitment;

/// <summary>
/// RecRecruitEmployeeContact as the API sends and takes it.
/// </summary>
public class RecruitEmployeeContactDto
{
    public int? RecruitEmployeeContactCode { get; set; }

    public int RecruitEmployeeCode { get; set; }

    public int ContactTypeCode { get; set; }

    public string ContactValue { get; set; }

    public bool IsDefault { get; set; }

    public string ContactTypeName { get; set; }
}
