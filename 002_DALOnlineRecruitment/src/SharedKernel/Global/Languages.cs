namespace SharedKernel.Global;

public enum Languages
{
    English = 1,
    Arabic = 2
}
