using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;
using Microsoft.IdentityModel.Tokens;

namespace BLL.OnlineRecruitment.Helper;

public static class TokenManager
{
    /// <summary>
    /// A JWT for the user (its name and its foreigner user code), signed with TokenData's secret, valid for
    /// the given minutes.
    /// </summary>
    public static string GenerateToken(string userName, int foreignerUserCode, int expireMinutes)
    {
        var descriptor = new SecurityTokenDescriptor
        {
            Subject = new ClaimsIdentity([new Claim(ClaimTypes.Name, userName ?? ""), new Claim(ClaimTypes.NameIdentifier, foreignerUserCode.ToString())]),
            Issuer = TokenData.issuer,
            Audience = TokenData.audience,
            Expires = DateTime.UtcNow.AddMinutes(expireMinutes),
            SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(Encoding.ASCII.GetBytes(TokenData.secret)), SecurityAlgorithms.HmacSha256Signature),
        };
        var handler = new JwtSecurityTokenHandler();
        return handler.WriteToken(handler.CreateToken(descriptor));
    }
}
