namespace DALSALOR.AccessPoint.RetailApp.Models
{
    /// <summary>
    /// Result of IEncryptionHelper.SymmetricEncrypt: the cipher text and the key it was made with.
    /// </summary>
    public class EncryptedData
    {
        public string CipherText { get; set; }

        public byte[] Key { get; set; }
    }
}
