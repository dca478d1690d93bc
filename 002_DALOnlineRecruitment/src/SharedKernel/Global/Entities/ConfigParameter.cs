namespace SharedKernel.Global.Entities;

/// <summary>
/// One ERP setting (table ConfigParameter, owned by the host); the value is text such as 'true' or a number.
/// </summary>
public class ConfigParameter
{
    public string ConfigKey { get; set; }

    public string ConfigValue { get; set; }
}
