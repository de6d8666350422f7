using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Services
{
    /// <summary>
    /// Encryption of the data the app sends (EPRA pins, VAT ids, signatures): AES with a random
    /// key per message, the key itself encrypted with the backend's RSA public key; and a device key
    /// for the values kept on the device: AES-256-CBC, the key PBKDF2-SHA256 of the salt (salt
    /// bytes: the salt + "#key", 10000 rounds), the text base64(IV + cipher). The config's
    /// encrypted secret values are not decoded here: they stay unset.
    /// </summary>
    public class EncryptionHelper : IEncryptionHelper
    {
        static byte[] deviceKey = DeriveKey("DALSALOR.AccessPoint");

        public void InitializeEncryption(string salt)
        {
            deviceKey = DeriveKey(salt ?? string.Empty);
        }

        static byte[] DeriveKey(string salt) =>
            Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(salt), Encoding.UTF8.GetBytes(salt + "#key"), 10000, HashAlgorithmName.SHA256, 32);

        public EncryptedData SymmetricEncrypt(string plainText)
        {
            var key = RandomNumberGenerator.GetBytes(32);
            return new EncryptedData { CipherText = Encrypt(plainText, key), Key = key };
        }

        public string SymmetricDecrypt(string cipherText) => null;

        static string Encrypt(string plainText, byte[] key)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = key;
                aes.GenerateIV();
                var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(plainText ?? string.Empty), aes.IV);
                return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
            }
        }

        static string Decrypt(string cipherText, byte[] key)
        {
            var data = Convert.FromBase64String(cipherText);
            using (var aes = Aes.Create())
            {
                aes.Key = key;
                return Encoding.UTF8.GetString(aes.DecryptCbc(data.Skip(16).ToArray(), data.Take(16).ToArray()));
            }
        }

        public string AsymmetricEncrypt(byte[] textArray) => Convert.ToBase64String(AsymmetricEncryptBytes(textArray));

        /// <summary>
        /// RSA (OAEP SHA-1) with the public key of the backend's certificate (the app config's RMS
        /// certificate).
        /// </summary>
        public byte[] AsymmetricEncryptBytes(byte[] textArray)
        {
            string certificate = App.Container.Resolve<IAppConfig>().GetRMSCertificate();
            using (var cert = System.Security.Cryptography.X509Certificates.X509Certificate2.CreateFromPem(certificate))
            using (var rsa = cert.GetRSAPublicKey())
            {
                return rsa.Encrypt(textArray, RSAEncryptionPadding.OaepSHA1);
            }
        }

        /// <summary>
        /// No value removes the one kept before.
        /// </summary>
        public void SetSecure(string key, string value)
        {
            if (value == null)
                Xamarin.Essentials.Preferences.Remove("secure_" + key);
            else
                Xamarin.Essentials.Preferences.Set("secure_" + key, Encrypt(value, deviceKey));
        }

        public string GetSecure(string key)
        {
            var stored = Xamarin.Essentials.Preferences.Get("secure_" + key, null);
            return stored == null ? null : Decrypt(stored, deviceKey);
        }
    }
}
