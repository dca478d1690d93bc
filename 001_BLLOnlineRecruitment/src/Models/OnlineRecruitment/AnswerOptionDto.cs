namespace Models.OnlineRecruitment;

/// <summary>
/// One answer a candidate can choose for a question.
/// </summary>
public class AnswerOptionDto
{
    public int Code { get; set; }

    public string Description { get; set; }
}
