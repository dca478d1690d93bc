namespace Models.OnlineRecruitment;

public class CompanySizeDto
{
    public int CompanySizeCode { get; set; }

    public string FromToDesc { get; set; }
}
