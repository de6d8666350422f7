using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TelleTra.Forms.Views.Tests
{
    /// <summary>
    /// What the Android head gives the Forms core and the TelleTra code before the app is created:
    /// platform services (main thread = the test thread), preferences, cache and device information.
    /// </summary>
    internal static class FormsTestPlatform
    {
        /// <summary>
        /// Replaced on every Reset, so keys seeded by an earlier test are gone; tests set keys here
        /// after Reset and before the app reads them.
        /// </summary>
        public static MemoryPreferences Preferences { get; private set; }

        public static TestDeviceInfo DeviceInfo { get; private set; }

        /// <summary>
        /// The container is cleared before anything is registered into it, so the registrations
        /// below must stay after the Clear call or they would be wiped.
        /// </summary>
        public static void Reset(bool online = false)
        {
            // Main-thread callbacks then run at once on the calling thread, so code that posts to
            // the main thread has finished when the post returns.
            Device.PlatformServices = new InlinePlatformServices();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, EmptySystemResources>();

            // Drops every registration of the previous test, including stubs a test registered
            // itself, so each test must register its own after calling Reset.
            ServiceContainer.Clear();
            // Pages and view models of an earlier test stay subscribed (until collected) and would answer this test's messages.
            typeof(Xamarin.Forms.MessagingCenter).GetMethod("ClearSubscribers", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Preferences = new MemoryPreferences();
            DALSALOR.TelleTra.PCL.Services.Services.Preferences.RegisterService(Preferences);
            // DeviceHasInternetStatus reports this flag; it starts at the online argument and can
            // be changed later through DeviceInfo.
            DeviceInfo = new TestDeviceInfo { Online = online };
            DeviceInfoService.RegisterService(DeviceInfo);
            LocaleService.RegisterService(new UsLocale());
            ServiceContainer.Register<ICacheService>(new MemoryCache());
            // Each Reset creates a new TempDatabase and so a new database file; data saved in one
            // test is not seen after the next Reset.
            ServiceContainer.Register<IDatabaseService>(new TempDatabase());
            ServiceContainer.Register<IThreadingService>(new FormsThreadingService());
            DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter.RegisterService(new FormsMessagingCenter());

            AppValues.SelectedLocale = new Locale("en", "US");
            AppValues.TranslationCulture = new System.Globalization.CultureInfo("en-US");
            AppValues.FormattingCulture = new System.Globalization.CultureInfo("en-US");
            // Offline mode is the inverse of the argument, so a plain Reset() starts the app
            // offline.
            AppValues.AppInOfflineMode = !online;
        }
    }

    /// <summary>
    /// A device set to English (United States).
    /// </summary>
    internal sealed class UsLocale : ILocaleService
    {
        public Locale GetDeviceLocale() => new Locale("en", "US");
        public System.Globalization.CultureInfo GetCurrentCultureInfo() => new System.Globalization.CultureInfo("en-US");
        public string GetRegion() => "US";
    }

    /// <summary>
    /// Returns fixed values for a headless run: light theme, Android platform, zero native sizes,
    /// empty streams and no named colours.
    /// </summary>
    internal sealed class InlinePlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => false;
        public string RuntimePlatform => Device.Android;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        /// <summary>
        /// Runs the action synchronously instead of queueing it; an exception in the action reaches
        /// the caller.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action) => action();
        public Ticker CreateTicker() => new StillTicker();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        /// <summary>
        /// Hashes the UTF-8 bytes of the input and returns them as Base64, so equal strings always
        /// give equal hashes.
        /// </summary>
        public string GetHash(string input) => Convert.ToBase64String(SHA1.HashData(Encoding.UTF8.GetBytes(input)));
        public string GetMD5Hash(string input) => Convert.ToBase64String(MD5.HashData(Encoding.UTF8.GetBytes(input)));
        /// <summary>
        /// Every named font size is 14, whatever the size, element type or old-sizes flag.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Task.FromResult<Stream>(new MemoryStream());
        /// <summary>
        /// Any use of isolated storage throws NotSupportedException.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) { }
        /// <summary>
        /// The callback is dropped and never runs, so work that depends on a platform timer does
        /// not happen.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback) { }
        public void QuitApplication() { }
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));
    }

    /// <summary>
    /// Animations start but never advance (no frames without a screen).
    /// </summary>
    internal sealed class StillTicker : Ticker
    {
        /// <summary>
        /// With no timer enabled the ticker never sends a frame, so animations stay at their first
        /// state.
        /// </summary>
        protected override void EnableTimer() { }
        protected override void DisableTimer() { }
    }

    internal sealed class EmptySystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    /// <summary>
    /// All value types share one dictionary, and the shared flag of SetString has no effect.
    /// </summary>
    internal sealed class MemoryPreferences : IPreferencesService
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        /// <summary>
        /// Falls back to the default when the key is missing or holds another type: after
        /// SetInt("k", 3), GetDouble("k", 1.5) returns 1.5, because a boxed int is not a double.
        /// </summary>
        private T Get<T>(string key, T defaultValue) => _values.TryGetValue(key, out var v) && v is T t ? t : defaultValue;

        public string GetString(string key, string defaultValue) => Get(key, defaultValue);
        public void SetString(string key, string value, bool shared = false) => _values[key] = value;
        public bool GetBool(string key, bool defaultValue) => Get(key, defaultValue);
        public void SetBool(string key, bool value) => _values[key] = value;
        public int GetInt(string key, int defaultValue) => Get(key, defaultValue);
        public void SetInt(string key, int value) => _values[key] = value;
        public double GetDouble(string key, double defaultValue) => Get(key, defaultValue);
        public void SetDouble(string key, double value) => _values[key] = value;
        public float GetFloat(string key, float defaultValue) => Get(key, defaultValue);
        public void SetFloat(string key, float value) => _values[key] = value;
        /// <summary>
        /// Returns false when the key was not present.
        /// </summary>
        public bool Remove(string key) => _values.Remove(key);
        public bool ContainsKey(string key) => _values.ContainsKey(key);
    }

    /// <summary>
    /// The tracking store in a file of its own for each test run.
    /// </summary>
    internal sealed class TempDatabase : IDatabaseService
    {
        /// <summary>
        /// Builds the file name from the system temp folder and a new GUID in "N" format, 32 hex
        /// digits with no hyphens, so every instance opens a different file.
        /// </summary>
        private readonly SQLite.SQLiteAsyncConnection _connection =
            new SQLite.SQLiteAsyncConnection(Path.Combine(Path.GetTempPath(), "telletra-views-tests-" + Guid.NewGuid().ToString("N") + ".db3"));

        /// <summary>
        /// The same connection is returned on every call for the life of this instance.
        /// </summary>
        public SQLite.SQLiteAsyncConnection GetConnection() => _connection;
    }

    internal sealed class MemoryCache : ICacheService
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        /// <summary>
        /// A missing key gives default(T); a key that holds another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public T Get<T>(string key) => _values.TryGetValue(key, out var v) ? (T)v : default(T);
        public void Set<T>(string key, T data) => _values[key] = data;
        /// <summary>
        /// The expiration is ignored, so the entry stays until it is removed or cleared.
        /// </summary>
        public void Set<T>(string key, T data, TimeSpan expiration) => _values[key] = data;
        public void Clear() => _values.Clear();
        public void Remove(string key) => _values.Remove(key);
        /// <summary>
        /// Keys that are not present are skipped without error.
        /// </summary>
        public void Remove(string[] key) { foreach (var k in key) _values.Remove(k); }
        public bool Contains(string key) => _values.ContainsKey(key);
    }
}

namespace TelleTra.Forms.Views.Tests
{
    using DALSALOR.TelleTra.PCL.Services.Definitions;

    /// <summary>
    /// Device information with a settable network state.
    /// </summary>
    internal sealed class TestDeviceInfo : IDeviceInfoService
    {
        public bool Online { get; set; }

        public string GetPlatformString() => "Android";
        public bool HasGooglePlayServices() => false;
        public bool DeviceHasInternetStatus() => Online;
        public string GetAppVersion() => "1.0";
        public void GetPlatformInfo() { }
        public string GetIOvationData() => string.Empty;
        public bool HasPushNotifications() => false;
        /// <summary>
        /// Callers get null instead of a dimension object.
        /// </summary>
        public DeviceDimension GetDeviceDimension() => null;
        public bool DoesHaveBackCamera() => false;
        public bool CameraPermissions() => false;
        public bool IsATablet() => false;
        public bool IsARSupported() => false;
        public void handleApplicationShortcuts(bool isCountryMyChoiceEligible) { }
        /// <summary>
        /// Returns its input unchanged: 16 dp gives 16 px.
        /// </summary>
        public int DpToPx(int dp) => dp;
    }
}
