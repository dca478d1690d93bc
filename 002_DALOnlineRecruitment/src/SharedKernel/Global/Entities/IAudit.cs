namespace SharedKernel.Global.Entities;

/// <summary>
/// An entity that carries its creation and modification data in Audit.
/// </summary>
public interface IAudit
{
    CreateModify Audit { get; set; }
}
