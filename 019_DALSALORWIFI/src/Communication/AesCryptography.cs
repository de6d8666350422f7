using System;
using System.Security.Cryptography;
using System.Text;

namespace DALSALOR.WIFI.Communication
{
    /// <summary>
    /// Encrypts a request body for the gateway (CVIPGetInfo.command): AES-256-CBC with PKCS7
    /// padding over the UTF-8 text, returned as Base64.
    /// </summary>
    public static class AesCryptography
    {
        public static string Encrypt(string plainText)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(GlobalConstant.AesKey);
                aes.IV = Encoding.UTF8.GetBytes(GlobalConstant.AesIV);
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                byte[] plain = Encoding.UTF8.GetBytes(plainText);
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
                }
            }
        }
    }
}
