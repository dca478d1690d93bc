namespace Models.OnlineRecruitment;

public class ApplyForJobSaveResultDto
{
    public bool NeedFillProfile { get; set; }

    public bool JobHaveQuestions { get; set; }
}
