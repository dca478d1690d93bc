using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace BLL.OnlineRecruitment.Helper;

/// <summary>
/// Reversible encryption of passwords, codes in links and the BranchId header: AES with a key and IV
/// derived from the pass phrase, so that the same text always gives the same URL-safe Base64 cipher.
/// The web site compiles this file too (its BLL.Base.EncryptionManagerNew hands on to it), so both agree.
/// </summary>
public static class EncryptionManagerNew
{
    private const string PassPhrase = "OnlineRecruitment.EncryptionManagerNew";

    public static string Encrypt(string plainText) => Crypto.Encrypt(PassPhrase, plainText);

    public static string Decrypt(string cipherText) => Crypto.Decrypt(PassPhrase, cipherText);

    /// <summary>
    /// True when the stored cipher decrypts to the given plain text.
    /// </summary>
    public static bool Verify(string cipherText, string plainText)
    {
        try
        {
            return Decrypt(cipherText) == plainText;
        }
        catch (FormatException)
        {
            return false;
        }
        catch (CryptographicException)
        {
            return false;
        }
    }
}

/// <summary>
/// AES-256-CBC whose key and IV come from a pass phrase (PBKDF2); the cipher is Base64 with '-', '_' and no padding.
/// </summary>
internal static class Crypto
{
    public static string Encrypt(string passPhrase, string plainText)
    {
        using var aes = Create(passPhrase);
        var bytes = Encoding.UTF8.GetBytes(plainText ?? "");
        return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(bytes, 0, bytes.Length)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
    }

    public static string Decrypt(string passPhrase, string cipherText)
    {
        var text = (cipherText ?? "").Replace('-', '+').Replace('_', '/');
        var bytes = Convert.FromBase64String(text.PadRight(text.Length + (4 - text.Length % 4) % 4, '='));
        using var aes = Create(passPhrase);
        return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(bytes, 0, bytes.Length));
    }

    private static Aes Create(string passPhrase)
    {
        var salt = Encoding.UTF8.GetBytes(passPhrase.Length.ToString("D8"));
#if NETFRAMEWORK
        byte[] material;
        using (var kdf = new Rfc2898DeriveBytes(passPhrase, salt, 1000, HashAlgorithmName.SHA256))
        {
            material = kdf.GetBytes(48);
        }
#else
        var material = Rfc2898DeriveBytes.Pbkdf2(passPhrase, salt, 1000, HashAlgorithmName.SHA256, 48);
#endif
        var aes = Aes.Create();
        aes.Key = material.Take(32).ToArray();
        aes.IV = material.Skip(32).ToArray();
        return aes;
    }
}
