namespace BLL.OnlineRecruitment;

/// <summary>
/// What the candidates' JWTs are signed and checked with; Startup sets it from the Token settings.
/// </summary>
public static class TokenData
{
    public static string secret { get; set; }

    public static string issuer { get; set; }

    public static string audience { get; set; }
}
