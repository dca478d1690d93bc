namespace SharedKernel.BLL;

/// <summary>
/// The ERP's modules, as the mail and notification services name them.
/// </summary>
public enum SystemModules
{
    OnlineRecruitment = 1
}
