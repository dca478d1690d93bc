namespace SharedKernel.Global;

/// <summary>
/// The ERP's e-mail template types (EmailTemplate.EmailTemplateTypeCode) that this module sends.
/// </summary>
public enum EmailTemplateTypesCode
{
    AccountActivation = 95,
    ResetPassword = 342,
    NewApplyJob = 343,
    EvaluationOfNewApplications = 344,
    ApplicationDeclinedForKillarQuestion = 345,
    FinishingApplication = 346,
    NewApplicationInEvaluationStage = 347
}
