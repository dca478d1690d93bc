namespace Models.OnlineRecruitment;

/// <summary>
/// MultiChoiceAnswer as the API sends and takes it.
/// </summary>
public class MultiChoiceAnswerDto
{
    public int MultiChoiceAnswerCode { get; set; }

    public int QuestionTemplateCode { get; set; }

    public string AnswerDescription { get; set; }

    public bool IsTrue { get; set; }

    public string AnswerDescription_Arabic { get; set; }
}
