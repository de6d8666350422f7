using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// The app's log: one file a day under the app's files folder, each line stamped with the time,
    /// the level, the app version and the environment. The header (device and access point) is
    /// written at the start and whenever SetHeader is called.
    /// </summary>
    public class APALogger : ILogger
    {
        static readonly Lazy<APALogger> instance = new Lazy<APALogger>(() => new APALogger());
        readonly object gate = new object();

        public static APALogger Instance => instance.Value;

        public static string CurrentEnvironment => Utility.AppEnvironmentText;

        public string AppVersion { get; set; }

        public string LogFolder => Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, "Logs");

        string LogFile => Path.Combine(LogFolder, "Reap_" + DateTime.Now.ToString("yyyyMMdd") + ".log");

        public void SetHeader() => WriteHeader();

        public void WriteHeader()
        {
            Write("HEADER", "App version: " + AppVersion + ", environment: " + CurrentEnvironment + ", device: " + Android.OS.Build.Manufacturer + " " + Android.OS.Build.Model);
        }

        public void Log(LogLevel level, params string[] args) => Write(level.ToString(), string.Join(" ", args ?? new string[0]));

        public void Log(LogLevel level, Exception ex, params string[] args) =>
            Write(level.ToString(), string.Join(" ", args ?? new string[0]) + (ex == null ? string.Empty : " " + ex));

        void Write(string level, string message)
        {
            var line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + level + "] " + message;
            System.Diagnostics.Trace.WriteLine(line);
            lock (gate)
            {
                try
                {
                    Directory.CreateDirectory(LogFolder);
                    File.AppendAllText(LogFile, line + Environment.NewLine);
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// The finished log files go through the registered upload service (IUpload); those sent
        /// are removed. False when there is nothing to send or no upload service.
        /// </summary>
        public bool UploadLogFiles() => UploadLogFilesAsync().GetAwaiter().GetResult();

        public async Task<bool> UploadLogFilesAsync()
        {
            if (!Directory.Exists(LogFolder))
                return false;
            var files = Directory.GetFiles(LogFolder, "*.log").Where(f => f != LogFile).ToList();
            if (files.Count == 0)
                return false;
            if (!App.Container.IsRegistered<IUpload>())
                return false;
            var upload = App.Container.Resolve<IUpload>();
            foreach (var file in files)
            {
                await upload.UploadFileRest(file);
                File.Delete(file);
            }
            return true;
        }
    }
}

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

    /// <summary>
    /// A configuration pushed to the device (by its device management) as the file
    /// DALSALOR/AppConfig.xml on the external storage, where the app reads its other pushed files;
    /// null when there is none, and the embedded configuration applies.
    /// </summary>
    public class PushedConfigurations : IPushedConfig
    {
        public DALSALOR.AccessPoint.RetailApp.AppConfig.Configuration GetPushedAppConfig()
        {
            string path = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "DALSALOR", "AppConfig.xml");
            if (!File.Exists(path))
                return null;
            using (var stream = File.OpenRead(path))
            {
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(DALSALOR.AccessPoint.RetailApp.AppConfig.Configuration));
                return (DALSALOR.AccessPoint.RetailApp.AppConfig.Configuration)serializer.Deserialize(stream);
            }
        }
    }

    /// <summary>
    /// Raised when the backend reports the device disabled; HomeActivity then moves to the
    /// decommissioned screen.
    /// </summary>
    public class DeviceDisabled : IDeviceDisabledAlert
    {
        public event DeviceDisabledAlertEventHandler ErrorReceived;

        public void OnErrorReceived(DeviceDisabledAlertEventArgs e) => ErrorReceived?.Invoke(this, e);
    }

    /// <summary>
    /// The last error the backend answered with (code, message, severity), kept for the screens.
    /// </summary>
    public class ServerErrorInfo : IErrorInfo
    {
        public static ServerErrorInfo Instance { get; } = new ServerErrorInfo();

        uint? errorCode;
        string errorMessage;
        string severity;

        public uint? GetErrorCode() => errorCode;

        public void SetErrorCode(uint errorCode) => this.errorCode = errorCode;

        public string GetErrorMessage() => errorMessage;

        public string GetSeverity() => severity;

        /// <summary>
        /// Takes the backend's error answer: {"code":..,"message":..,"severity":..} in JSON.
        /// </summary>
        public void SetErrorResonse(string errorresponse)
        {
            try
            {
                var json = Newtonsoft.Json.Linq.JObject.Parse(errorresponse);
                if (uint.TryParse((string)json["code"], out var code))
                    errorCode = code;
                errorMessage = (string)json["message"];
                severity = (string)json["severity"];
            }
            catch (Newtonsoft.Json.JsonException)
            {
                errorMessage = errorresponse;
            }
        }

        public void Clear()
        {
            errorCode = null;
            errorMessage = null;
            severity = null;
        }
    }
}
