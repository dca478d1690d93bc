namespace Models.OnlineRecruitment;

/// <summary>
/// RecRecruitJobCountry as the API sends and takes it.
/// </summary>
public class RecruitJobCountryDto
{
    public int RecruitJobCountryCode { get; set; }

    public int RecruitJobCode { get; set; }

    public int CountryCode { get; set; }

    public string CountryName { get; set; }
}
