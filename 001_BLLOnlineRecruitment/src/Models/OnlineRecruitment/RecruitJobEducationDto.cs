namespace Models.OnlineRecruitment;

/// <summary>
/// RecRecruitJobEducation as the API sends and takes it.
/// </summary>
public class RecruitJobEducationDto
{
    public int RecruitJobEducationCode { get; set; }

    public int RecruitJobCode { get; set; }

    public int EducationStatusCode { get; set; }

    public EducationStatusDto EducationStatu { get; set; }

    public string EducationStatusName { get; set; }
}
