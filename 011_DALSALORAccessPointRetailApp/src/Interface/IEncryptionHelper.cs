namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using DALSALOR.AccessPoint.RetailApp.Models;

    /// <summary>
    /// EncryptionHelper Interface class
    /// </summary>
    public interface IEncryptionHelper
    {
        /// <summary>
        /// Symmetrics the decrypt.
        /// </summary>
        /// <returns>The decrypt.</returns>
        /// <param name="cipherText">Cipher text.</param>
        string SymmetricDecrypt(string cipherText);

        /// <summary>
        /// Symmetrics the encrypt.
        /// </summary>
        /// <returns>The encrypt.</returns>
        /// <param name="plainText">Plain text.</param>
        EncryptedData SymmetricEncrypt(string plainText);

        /// <summary>
        /// Asymmetrics the encrypt.
        /// </summary>
        /// <returns>The encrypt.</returns>
        /// <param name="textArray">Text array.</param>
        string AsymmetricEncrypt(byte[] textArray);

        /// <summary>
        /// Asymmetrics the encrypt bytes.
        /// </summary>
        /// <returns>The encrypt bytes.</returns>
        /// <param name="textArray">Text array.</param>
        byte[] AsymmetricEncryptBytes(byte[] textArray);

        /// <summary>
        /// Initializes the encryption.
        /// </summary>
        /// <param name="salt">Salt.</param>
        void InitializeEncryption(string salt);

        /// <summary>
        /// Sets the secure.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="value">Value.</param>
        void SetSecure(string key, string value);

        /// <summary>
        /// Gets the secure.
        /// </summary>
        /// <returns>The secure.</returns>
        /// <param name="key">Key.</param>
        string GetSecure(string key);
    }
}
