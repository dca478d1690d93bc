namespace Models.OnlineRecruitment;

public class ApplyForJobSaveDto
{
    public int RecruitJobCode { get; set; }

    public int ForeignerUserCode { get; set; }
}
