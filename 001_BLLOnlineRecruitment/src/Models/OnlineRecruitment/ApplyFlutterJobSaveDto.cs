namespace Models.OnlineRecruitment;

public class ApplyFlutterJobSaveDto
{
    public int RecruitJobCode { get; set; }

    public int ForeignerUserCode { get; set; }
}
