// What the Android head hands the shared library, for tests: the container with a file manager over a
// temp folder, a logger, the encryption and pushed-config services, a switchable network and a
// scripted REST handler; then the library's own RegisterManagers and RegisterRepositories.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp;
using DALSALOR.AccessPoint.RetailApp.AppConfig;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Repository;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models;
using Newtonsoft.Json;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AccessPoint.Tests
{
    /// <summary>
    /// Each host rebuilds the static App container and sets the static App.IsDemoRunning, so two
    /// hosts alive at once would share and overwrite that state; the assembly attribute above runs
    /// tests one at a time. Dispose resets the demo flag and closes App.DatabaseConnection so the
    /// next host starts clean.
    /// </summary>
    public sealed class AppHost : IDisposable
    {
        /// <summary>
        /// A new GUID, in "N" form without dashes, per host gives every test its own empty folder.
        /// TempFileManager resolves every local file, including the database, under this folder.
        /// </summary>
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "ap-tests-" + Guid.NewGuid().ToString("N"));

        public TestNetwork Network { get; } = new TestNetwork();

        public ScriptedRestHandler Rest { get; } = new ScriptedRestHandler();

        public TestPushedConfig PushedConfig { get; } = new TestPushedConfig();

        public AppHost(bool demo = false, string xoltServiceUrl = null)
        {
            Directory.CreateDirectory(Folder);
            // Only when a XOLT URL is given is the pushed config filled: it is the embedded
            // Production config with its XOLTServiceUrl setting replaced, so XOLT calls reach that
            // URL (for example a FakeXoltService). Otherwise Pushed stays null, and
            // GetPushedAppConfig returns null. First throws if the Production config has no
            // XOLTServiceUrl key.
            if (xoltServiceUrl != null)
            {
                PushedConfig.Pushed = EmbeddedConfig("Production");
                PushedConfig.Pushed.AppSettings.Add.First(x => x.Key == "XOLTServiceUrl").Value = xoltServiceUrl;
            }
            // IsDemoRunning is static and outlives the host, which is why Dispose sets it back to
            // false.
            App.IsDemoRunning = demo;
            App.InitializeUnityContainer();
            // Each registration below puts a single instance into App.Container, so every later
            // Resolve of that interface gets this same object.
            App.Container.RegisterInstance<IFileManager>(new TempFileManager(Folder));
            App.Container.RegisterInstance<ILogger>(new ListLogger());
            App.Container.RegisterInstance<IEncryptionHelper>(new TestEncryptionHelper());
            App.Container.RegisterInstance<IPushedConfig>(PushedConfig);
            App.Container.RegisterInstance<INetworkHelper>(Network);
            App.Container.RegisterInstance<IRestServiceHandler>(Rest);
            App.Container.RegisterInstance<IErrorInfo>(new TestErrorInfo());
            // The app config is built from the encryption helper resolved back out of the
            // container, so it gets the TestEncryptionHelper registered above. That registration
            // must therefore come first.
            App.Container.RegisterInstance<IAppConfig>(new AppConfigRepository(DEPLOYMENT_ENV.PROD, App.Container.Resolve<IEncryptionHelper>()));
            // Managers and repositories are registered only after all the instances above are in
            // place.
            App.RegisterManagers();
            App.RegisterRepositories();
        }

        /// <summary>
        /// Reads the static App.Container, which always holds the registrations of the host
        /// constructed most recently.
        /// </summary>
        public T Resolve<T>() => App.Container.Resolve<T>();

        /// <summary>
        /// The embedded app config of an environment, as the device would have it pushed.
        /// </summary>
        public static Configuration EmbeddedConfig(string environment)
        {
            // The resource name is built from the environment. "Production" gives
            // "...AppConfig.Production.AppConfig.xml" under the App assembly's AppConfig
            // namespace. An environment with no such resource makes GetManifestResourceStream
            // return null.
            var assembly = typeof(App).Assembly;
            using (var stream = assembly.GetManifestResourceStream("DALSALOR.AccessPoint.RetailApp.AppConfig." + environment + ".AppConfig.xml"))
            {
                return (Configuration)new System.Xml.Serialization.XmlSerializer(typeof(Configuration)).Deserialize(stream);
            }
        }

        public void Dispose()
        {
            // The database is closed before its folder is deleted, because an open database file
            // can block the delete.
            App.DatabaseConnection?.Close();
            App.IsDemoRunning = false;
            // An IOException is swallowed, so a file that can't be removed leaves the folder
            // behind rather than failing the test.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Files in a temp folder; a localized message is its key.
    /// </summary>
    public class TempFileManager : IFileManager
    {
        /// <summary>
        /// The root that every filename passed to this manager is combined with.
        /// </summary>
        private readonly string folder;

        public TempFileManager(string folder) { this.folder = folder; }

        public string GetLocalFilePath(string filename) => Path.Combine(folder, filename);
        public string ReadFile(string filename) => File.ReadAllText(GetLocalFilePath(filename));
        /// <summary>
        /// The three localization lookups return their key unchanged, so tests see resource keys,
        /// language keys and country codes where text would be.
        /// </summary>
        public string GetLocalizedMessage(string resourceKey) => resourceKey;
        public string GetLocalizedRecieptLanguage(string languageKey) => languageKey;
        public string GetLocalizedCountryName(string countryCode) => countryCode;
        /// <summary>
        /// file1 is the destination, and file2 replaces it. File.Delete does nothing if file1 is
        /// missing, and File.Move then renames file2 to file1's name.
        /// </summary>
        public void MoveAndDelete(string file1, string file2)
        {
            var target = GetLocalFilePath(file1);
            File.Delete(target);
            File.Move(GetLocalFilePath(file2), target);
        }
        public bool IsValidRegexPattern(string RegularExpression)
        {
            // A pattern counts as valid exactly when constructing a Regex from it throws no
            // ArgumentException.
            try { new Regex(RegularExpression); return true; } catch (ArgumentException) { return false; }
        }
        /// <summary>
        /// The pattern is wrapped in an anchored non-capturing group, so it must match the whole
        /// string. "\d{3}" matches "123" but not "1234", and "a|b" stays anchored as a whole
        /// instead of anchoring only one branch.
        /// </summary>
        public bool IsRegexMatching(string StringToMatch, string regex) => Regex.IsMatch(StringToMatch, "^(?:" + regex + ")$");
        public bool IsDBEncrypted(string dbname)
        {
            var path = GetLocalFilePath(dbname);
            // A missing database file is reported as encrypted.
            if (!File.Exists(path)) return true;
            // Only the first 15 bytes are compared, against the SQLite plain-file header "SQLite
            // format 3". A shorter file leaves zero bytes in the buffer, never matches, and so
            // reads as encrypted.
            var header = new byte[15];
            using (var stream = File.OpenRead(path)) stream.Read(header, 0, header.Length);
            return System.Text.Encoding.ASCII.GetString(header) != "SQLite format 3";
        }
    }

    public class ListLogger : ILogger
    {
        /// <summary>
        /// Log locks the list, so lines can be written from other threads. Readers should take the
        /// same lock while logging may still be going on.
        /// </summary>
        public List<string> Lines { get; } = new List<string>();
        public void SetHeader() { }
        public void WriteHeader() { }
        /// <summary>
        /// Each line is the level, a space, and the arguments joined by spaces. Log(level, "a",
        /// "b") gives "&lt;level&gt; a b", and the overload with an exception adds the exception's
        /// text at the end.
        /// </summary>
        public void Log(LogLevel level, params string[] args) { lock (Lines) Lines.Add(level + " " + string.Join(" ", args)); }
        public void Log(LogLevel level, Exception ex, params string[] args) { lock (Lines) Lines.Add(level + " " + string.Join(" ", args) + " " + ex); }
        /// <summary>
        /// Log uploads, both sync and async, always report failure.
        /// </summary>
        public bool UploadLogFiles() => false;
        public Task<bool> UploadLogFilesAsync() => Task.FromResult(false);
    }

    /// <summary>
    /// Secrets kept in memory; symmetric encryption as base64 (tests read nothing encrypted).
    /// </summary>
    public class TestEncryptionHelper : IEncryptionHelper
    {
        /// <summary>
        /// Secure values live only in this instance, so they are gone when the host is.
        /// </summary>
        private readonly Dictionary<string, string> secure = new Dictionary<string, string>();
        /// <summary>
        /// Decrypt is the inverse of Encrypt: "abc" encrypts to "YWJj", which decrypts back to
        /// "abc". The returned Key is empty, and a cipher text that isn't valid base64 throws
        /// FormatException.
        /// </summary>
        public string SymmetricDecrypt(string cipherText) => System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(cipherText));
        public EncryptedData SymmetricEncrypt(string plainText) => new EncryptedData { CipherText = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(plainText)), Key = new byte[0] };
        /// <summary>
        /// A null input gives an empty string. Non-null bytes are returned as base64, and the bytes
        /// variant returns its input unchanged.
        /// </summary>
        public string AsymmetricEncrypt(byte[] textArray) => Convert.ToBase64String(textArray ?? new byte[0]);
        public byte[] AsymmetricEncryptBytes(byte[] textArray) => textArray;
        public void InitializeEncryption(string salt) { }
        public void SetSecure(string key, string value) => secure[key] = value;
        /// <summary>
        /// An unknown key returns null rather than throwing.
        /// </summary>
        public string GetSecure(string key) => secure.TryGetValue(key, out var value) ? value : null;
    }

    public class TestPushedConfig : IPushedConfig
    {
        public Configuration Pushed { get; set; }
        public Configuration GetPushedAppConfig() => Pushed;
    }

    public class TestErrorInfo : IErrorInfo
    {
        /// <summary>
        /// Null means no error is set. SetErrorCode stores a code, and Clear sets it back to null.
        /// </summary>
        private uint? code;
        public uint? GetErrorCode() => code;
        public void SetErrorCode(uint errorCode) => code = errorCode;
        public string GetErrorMessage() => null;
        public string GetSeverity() => null;
        public void SetErrorResonse(string errorresponse) { }
        public void Clear() => code = null;
    }

    public class TestNetwork : INetworkHelper
    {
        /// <summary>
        /// Both the network check and the Wi-Fi check follow this one flag, so a test sets it to
        /// false to run the app offline. The APMC threshold is never reported as exceeded.
        /// </summary>
        public bool Available { get; set; } = true;
        public bool IsNetworkAvailable() => Available;
        public bool IsConnectedToWifi() => Available;
        public bool IsAPMCThresholdLimitExceedsForSync() => false;
        public void LogConnectionStatus() { }
        public void Dispose() { }
    }

    /// <summary>
    /// Answers REST calls from a script: per API path, a function of the request giving the JSON body, or an
    /// error. Records every call.
    /// </summary>
    public class ScriptedRestHandler : IRestServiceHandler
    {
        /// <summary>
        /// Keys are full API URLs, not API keys. Answer converts a key through
        /// IAppConfig.GetAPIUrl, so the lookup matches the apiPath the app passes in. Answer can
        /// therefore only be called once a host has registered IAppConfig.
        /// </summary>
        public Dictionary<string, Func<object, object>> Answers { get; } = new Dictionary<string, Func<object, object>>();
        /// <summary>
        /// Every call is kept, in order, including calls that had no answer.
        /// </summary>
        public List<(string Path, object Request)> Calls { get; } = new List<(string, object)>();

        public void Answer(string apiKey, Func<object, object> body) =>
            Answers[App.Container.Resolve<IAppConfig>().GetAPIUrl(apiKey)] = body;

        /// <summary>
        /// The async and service variants both run the same synchronous lookup. The async one
        /// returns a task that is already completed.
        /// </summary>
        public Task<ApiResponseModel> PostAsyncRequest(string apiPath, object request, string LogDurationMessage) => Task.FromResult(PostSyncRequest(apiPath, request, LogDurationMessage));

        public ApiResponseModel PostSyncServiceRequest(string apiPath, object request, string LogDurationMessage) => PostSyncRequest(apiPath, request, LogDurationMessage);

        public ApiResponseModel PostSyncRequest(string apiPath, object request, string LogDurationMessage)
        {
            // The call is recorded before the lookup, so unanswered calls are counted too.
            Calls.Add((apiPath, request));
            if (!Answers.TryGetValue(apiPath, out var answer))
            {
                // A path with no answer gets a failure response with code "11112" and no HTTP
                // content.
                return Failure("11112", "no answer for " + apiPath);
            }
            var body = answer(request);
            // When the script returns an ApiErrorResponse, it is set as ErrorResponse and also
            // serialized as the content.
            if (body is ApiErrorResponse error)
            {
                return new ApiResponseModel { ErrorResponse = error, HttpResponseContent = JsonConvert.SerializeObject(error) };
            }
            // A string body is passed through as raw JSON. Any other body is serialized with
            // Json.NET; a response object such as SendScanResponse becomes its JSON text.
            return new ApiResponseModel { HttpResponseContent = body as string ?? JsonConvert.SerializeObject(body) };
        }

        /// <summary>
        /// The collection initializer adds to the Errors list that ApiErrorResponse creates itself,
        /// giving a response with exactly one error.
        /// </summary>
        public static ApiResponseModel Failure(string code, string message) =>
            new ApiResponseModel { ErrorResponse = new ApiErrorResponse { Errors = { new Error { Code = code, Message = message } } } };
    }
}
