using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace TelleTra.PCL.Tests
{
    /// <summary>In-memory preferences, as the platform's key/value store keeps them.</summary>
    internal sealed class MemoryPreferences : IPreferencesService
    {
        /// <summary>
        /// Values are stored boxed, and the getters read them back by their exact type.
        /// </summary>
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        /// <summary>
        /// Returns the default when the key is missing or the stored value has another type. For
        /// example, after SetInt("k", 1), GetDouble("k", 2.5) returns 2.5, because a boxed int is
        /// not a double.
        /// </summary>
        private T Get<T>(string key, T defaultValue) => _values.TryGetValue(key, out var v) && v is T t ? t : defaultValue;

        public string GetString(string key, string defaultValue) => Get(key, defaultValue);
        /// <summary>
        /// The shared flag is ignored, and a null value is stored as null. A later GetString then
        /// returns its default, because null does not match the type test.
        /// </summary>
        public void SetString(string key, string value, bool shared = false) => _values[key] = value;
        public bool GetBool(string key, bool defaultValue) => Get(key, defaultValue);
        public void SetBool(string key, bool value) => _values[key] = value;
        public int GetInt(string key, int defaultValue) => Get(key, defaultValue);
        public void SetInt(string key, int value) => _values[key] = value;
        public double GetDouble(string key, double defaultValue) => Get(key, defaultValue);
        public void SetDouble(string key, double value) => _values[key] = value;
        public float GetFloat(string key, float defaultValue) => Get(key, defaultValue);
        public void SetFloat(string key, float value) => _values[key] = value;
        public bool Remove(string key) => _values.Remove(key);
        public bool ContainsKey(string key) => _values.ContainsKey(key);
    }

    /// <summary>In-memory secure credential store.</summary>
    internal sealed class MemoryCredentials : ISecureCredential
    {
        /// <summary>
        /// These are public fields so that a test can put a signed-in user in place directly,
        /// without calling SaveUserCredentials.
        /// </summary>
        public UserCredentialsType User;
        public UserCredentialsType Biometric;
        public string AccessToken;

        public bool SaveUserCredentials(UserCredentialsType userCredentials) { User = userCredentials; return true; }
        /// <summary>
        /// Changes the password on the stored object itself, and returns false when no user has
        /// been saved.
        /// </summary>
        public bool UpdateUserCredentials(string password) { if (User == null) return false; User.password = password; return true; }
        public bool RemoveUserCredentials() { User = null; return true; }
        public UserCredentialsType RetrieveUserCredentials() => User;
        public bool SaveAccessToken(string accessToken) { AccessToken = accessToken; return true; }
        public bool UpdateAccessToken(string accessToken) { AccessToken = accessToken; return true; }
        public bool IsFBAutoLogin() => false;
        /// <summary>
        /// Reports auto-login whenever a user is stored, whatever the password.
        /// </summary>
        public bool isUPSIDAutoLogin() => User != null;
        public string RetrieveAccessToken() => AccessToken;
        public bool SaveBiometricCredentials(UserCredentialsType userCred) { Biometric = userCred; return true; }
        public UserCredentialsType GetBiometricCredentials() => Biometric;
        public bool RemoveBiometricCredentials() { Biometric = null; return true; }
        public void RemoveAccessToken() => AccessToken = null;
    }

    /// <summary>In-memory cache (expiry not needed by the tests).</summary>
    internal sealed class MemoryCache : ICacheService
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        /// <summary>
        /// A missing key gives default(T). A key that holds a value of another type throws
        /// InvalidCastException when cast.
        /// </summary>
        public T Get<T>(string key) => _values.TryGetValue(key, out var v) ? (T)v : default(T);
        public void Set<T>(string key, T data) => _values[key] = data;
        /// <summary>
        /// The expiration is ignored, so entries stay until they are removed or Clear is called.
        /// </summary>
        public void Set<T>(string key, T data, System.TimeSpan expiration) => _values[key] = data;
        public void Clear() => _values.Clear();
        public void Remove(string key) => _values.Remove(key);
        public void Remove(string[] key) { foreach (var k in key) _values.Remove(k); }
        public bool Contains(string key) => _values.ContainsKey(key);
    }

    /// <summary>The platform cookie store: keeps what the app pushes to it.</summary>
    internal sealed class MemoryCookies : ICookieManagement
    {
        /// <summary>
        /// This list is public so that tests can check which cookies the app pushed to the platform
        /// store.
        /// </summary>
        public readonly List<Cookie> Pushed = new List<Cookie>();

        public void SetCookie(CookieCollection cc) { foreach (Cookie c in cc) Pushed.Add(c); }
        /// <summary>
        /// Returns a copy of the list and ignores the Url. Changes made to the returned list do not
        /// touch Pushed.
        /// </summary>
        public Task<List<Cookie>> ViewCookies(string Url = null) => Task.FromResult(new List<Cookie>(Pushed));
        public void DeleteCookies() => Pushed.Clear();
        /// <summary>
        /// Matches on the cookie's Value alone, not on its name, and removes every match.
        /// </summary>
        public void DeleteCookie(string cookieString) => Pushed.RemoveAll(c => c.Value == cookieString);
        public void DeleteExpiredCookies() => Pushed.RemoveAll(c => c.Expired);
        /// <summary>
        /// Session cookies are not told apart from others, so this clears the whole store.
        /// </summary>
        public void DeleteSessionCookies() => Pushed.Clear();
    }
}
