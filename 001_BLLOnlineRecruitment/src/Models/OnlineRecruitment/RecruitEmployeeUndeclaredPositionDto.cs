namespace Models.OnlineRecruitment;

/// <summary>
/// RecRecruitEmployeeUndeclaredPosition as the API sends and takes it.
/// </summary>
public class RecruitEmployeeUndeclaredPositionDto
{
    public int? RecruitEmployeeUndeclaredPositionCode { get; set; }

    public int RecruitEmployeeCode { get; set; }

    public string PositionCode { get; set; }

    public bool IsAppliedForJob { get; set; }

    public string PositionName { get; set; }
}
