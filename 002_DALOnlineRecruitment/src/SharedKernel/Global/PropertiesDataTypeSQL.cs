namespace SharedKernel.Global;

/// <summary>
/// Column types shared by the entity configurations.
/// </summary>
public static class PropertiesDataTypeSQL
{
    public const string DataTypeDateTime = "datetime";
}
