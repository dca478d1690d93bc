using System;
using BLL.OnlineRecruitment.Helper;

namespace SST.Encryption;

/// <summary>
/// The ERP's earlier encryption, still used for codes in the ERP's own links.
/// </summary>
public class EncryptionManager
{
    private const string PassPhrase = "OnlineRecruitment.EncryptionManager";

    public static string Encrypt(string plainText) => Crypto.Encrypt(PassPhrase, plainText);

    public static string Decrypt(string cipherText) => Crypto.Decrypt(PassPhrase, cipherText);

    public static string EncryptUrl(string plainText) => Uri.EscapeDataString(Encrypt(plainText));
}
