namespace Models.OnlineRecruitment;

public class ApplyFlutterJobResponseDto
{
    public int Status { get; set; }
}
