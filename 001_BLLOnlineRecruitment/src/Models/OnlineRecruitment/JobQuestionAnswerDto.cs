namespace Models.OnlineRecruitment;

/// <summary>
/// RecRecruitJobAnswer as the API sends and takes it.
/// </summary>
public class JobQuestionAnswerDto
{
    public int? RecruitJobAnswerCode { get; set; }

    public int RecruitJobCode { get; set; }

    public int ForeignerUserCode { get; set; }

    public int QuestionTemplateCode { get; set; }

    public string QuestionAnswer { get; set; }

    public int? AnswerGrade { get; set; }

    public bool? IsTrue { get; set; }

    public int QuestionTypeCode { get; set; }
}
