namespace SST.Exceptions;

/// <summary>
/// A business rule refused the request; its message is meant for the user.
/// </summary>
public class CustomException : Exception
{
    public CustomException(string message) : base(message)
    {
    }
}
