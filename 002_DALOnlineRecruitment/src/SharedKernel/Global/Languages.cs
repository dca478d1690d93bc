namespace SharedKernel.Global;

/// <summary>
/// The ERP's languages; their numbers are the language ids its SQL takes (1 is Arabic).
/// </summary>
public enum Languages
{
    Arabic = 1,
    English = 2
}
