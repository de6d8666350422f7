/*
 * Encrypts strings with Rijndael in CBC mode and returns Base64, and decrypts such Base64 back to
 * text. The key comes from a secret constant and the IV from another constant. Both methods derive
 * the key the same way, so a round trip only works while those constants stay unchanged. No state
 * is kept between calls.
 */
using DALSALOR.TelleTra.PCL.Resources.Constants;
using System;
using System.IO;
using System.Security.Cryptography;

namespace DALSALOR.TelleTra.PCL.Utilities.Handlers
{
    public static class EncryptionHandler
    {
        /// <summary>
        /// Key size in bits. Dividing by 8 gives 32 key bytes, which selects 256-bit Rijndael.
        /// </summary>
        private const int keysize = 256;
        public static string EncryptString(string plainText)
        {
            // A failure is rethrown, so the plain text never passes for the encrypted one.
            try
            {
                byte[] initVectorBytes = System.Text.Encoding.UTF8.GetBytes(AppConstants.INITVECTOR);
                byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
                PasswordDeriveBytes password = new PasswordDeriveBytes(AppConstants.SECRET_KEY, null);
                byte[] keyBytes = password.GetBytes(keysize / 8);
                RijndaelManaged symmetricKey = new RijndaelManaged();
                symmetricKey.Mode = CipherMode.CBC;
                MemoryStream memoryStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memoryStream, symmetricKey.CreateEncryptor(keyBytes, initVectorBytes), CryptoStreamMode.Write);
                cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                // FlushFinalBlock pads and writes the last block, without which ToArray misses the
                // tail. For example, 5 plain bytes become one 16-byte block, or 24 Base64
                // characters.
                cryptoStream.FlushFinalBlock();
                byte[] cipherTextBytes = memoryStream.ToArray();
                memoryStream.Close();
                cryptoStream.Close();
                return Convert.ToBase64String(cipherTextBytes);
            }
            catch
            {
                throw;
            }
        }
        public static string DecryptString(string cipherText)
        {
            byte[] initVectorBytes = System.Text.Encoding.UTF8.GetBytes(AppConstants.INITVECTOR); ;
            // Malformed Base64 throws FormatException here and is not caught.
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
            PasswordDeriveBytes password = new PasswordDeriveBytes(AppConstants.SECRET_KEY, null);
            byte[] keyBytes = password.GetBytes(keysize / 8);
            RijndaelManaged symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;
            MemoryStream memoryStream = new MemoryStream(cipherTextBytes);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, symmetricKey.CreateDecryptor(keyBytes, initVectorBytes), CryptoStreamMode.Read);
            // Removing padding never makes the plain text longer than the cipher text, so this
            // buffer is large enough.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];
            // A single Read may return only part of the text, so read until the stream ends.
            int decryptedByteCount = 0, read;
            while ((read = cryptoStream.Read(plainTextBytes, decryptedByteCount, plainTextBytes.Length - decryptedByteCount)) > 0)
            {
                decryptedByteCount += read;
            }
            memoryStream.Close();
            cryptoStream.Close();
            // Only decryptedByteCount bytes are decoded, so the unused zero bytes at the end of
            // the buffer are left out.
            return System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
        }
    }
}
