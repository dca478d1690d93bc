namespace Models.OnlineRecruitment;

public class JobDto
{
    public int RecruitJobCode { get; set; }

    public string PositionCode { get; set; }

    public string PositionName { get; set; }

    public bool IsSelected { get; set; }
}
