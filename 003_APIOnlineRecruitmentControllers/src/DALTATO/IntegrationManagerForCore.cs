namespace DALTATO.Integration;

/// <summary>
/// The ERP's integration with its other services, handed to every controller; this module calls none.
/// </summary>
public interface IIntegrationManagerForCore
{
}

public class IntegrationManagerForCore : IIntegrationManagerForCore
{
}
