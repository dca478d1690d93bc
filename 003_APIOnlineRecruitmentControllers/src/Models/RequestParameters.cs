namespace Models.OnlineRecruitment;

public class LoginDto
{
    public string Email { get; set; }

    public string Password { get; set; }
}

/// <summary>
/// A candidate's answer to an offer: the offer and its new status.
/// </summary>
public class JobOfferParameters
{
    public int JobOfferCode { get; set; }

    public byte OfferStatus { get; set; }
}

/// <summary>
/// A candidate's opinion on one interview stage.
/// </summary>
public class JobApplyingStagesParameters
{
    public int JobApplyingStageCode { get; set; }

    public string CandidateOpinion { get; set; }
}
