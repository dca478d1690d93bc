namespace SharedKernel.OnlineRecruitment;

/// <summary>
/// RecApplyForJob.KillerQuestion of an application that has no questions.
/// </summary>
public enum ApplyForJobQualificationSkillStatus
{
    Ignore = 0
}

/// <summary>
/// RecApplyForJob.AiApprovalStatus: what the CV match score says of the candidate.
/// </summary>
public enum AiApprovalStatusEnum
{
    Approved = 1,
    ApprovedWithConditions = 2,
    RequiresManualReview = 3,
    NotApproved = 4
}

/// <summary>
/// The part of a chat-completions answer that the CV analysis reads.
/// </summary>
public class OpenAiResponse
{
    public List<OpenAiChoice> Choices { get; set; }
}

public class OpenAiChoice
{
    public OpenAiMessage Message { get; set; }
}

public class OpenAiMessage
{
    public string Content { get; set; }
}
