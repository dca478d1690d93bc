namespace Models.OnlineRecruitment;

/// <summary>
/// RecRecruitEmployeeSkill as the API sends and takes it.
/// </summary>
public class RecruitEmployeeSkillDto
{
    public int? RecruitEmployeeSkillCode { get; set; }

    public int RecruitEmployeeCode { get; set; }

    public string SkillName { get; set; }

    public int SkillLevelCode { get; set; }

    public string SkillLevelName { get; set; }
}
