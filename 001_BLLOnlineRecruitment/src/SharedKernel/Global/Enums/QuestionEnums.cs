namespace SharedKernel.Global.Enums;

/// <summary>
/// QuestionTemplate.QuestionTypeCode.
/// </summary>
public enum QuestionTypes
{
    ClosedQuestion = 1,
    NumRangeQuestion = 2,
    DateRangeQuestion = 3,
    MultiChoiceQuestion = 4,
    RatingQuestion = 5,
    RankingQuestion = 6
}

/// <summary>
/// QuestionTemplate.QuestionKind: a killer question fails the application when answered wrongly.
/// </summary>
public enum QuestionKind
{
    NormalQuestion = 1,
    KillerQuestion = 2
}

/// <summary>
/// RecApplyForJob.KillerQuestion.
/// </summary>
public enum StatusOfKillerQuestion
{
    NotExist = 0,
    Passed = 1,
    Failed = 2
}
