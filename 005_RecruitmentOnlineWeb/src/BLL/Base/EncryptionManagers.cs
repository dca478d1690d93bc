namespace BLL.Base
{
    /// <summary>
    /// The site's encryption, the same as the API's (BLL.OnlineRecruitment.Helper.EncryptionManagerNew,
    /// compiled into the site too): the API decrypts what the site encrypts, such as the BranchId header.
    /// The ciphers are URL-safe, so the URL forms are the same.
    /// </summary>
    public static class EncryptionManagerNew
    {
        public static string Encrypt(string plainText) => BLL.OnlineRecruitment.Helper.EncryptionManagerNew.Encrypt(plainText);

        public static string Decrypt(string cipherText) => BLL.OnlineRecruitment.Helper.EncryptionManagerNew.Decrypt(cipherText);

        public static string EncryptUrl(string plainText) => Encrypt(plainText);

        public static string DecryptUrl(string cipherText) => Decrypt(cipherText);
    }

    /// <summary>
    /// The earlier encryption, which old passwords still carry.
    /// </summary>
    public static class EncryptionManager
    {
        public static string Decrypt(string cipherText) => SST.Encryption.EncryptionManager.Decrypt(cipherText);
    }
}
