namespace Models.OnlineRecruitment;

/// <summary>
/// RecRecruitJobNationality as the API sends and takes it.
/// </summary>
public class RecruitJobNationalityDto
{
    public int RecruitJobNationalityCode { get; set; }

    public int RecruitJobCode { get; set; }

    public byte NationalityCode { get; set; }

    public string NationalityName { get; set; }
}
