namespace Models.OnlineRecruitment;

/// <summary>
/// RecJobOffer.OfferStatus.
/// </summary>
public enum JobOfferStatus
{
    NotApplied = 1,
    Applied = 2,
    Canceled = 3,
    Accepted = 4,
    Refused = 5
}

/// <summary>
/// ConfigParameter keys read by name.
/// </summary>
public enum UserConfigurationKey
{
    AddingJobOfferRequest
}
