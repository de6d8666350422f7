using System.Globalization;
using Android.App;
using Android.Content;
using DALSALOR.TelleTra.Droid.Providers.Storage;
using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    /// <summary>
    /// The app's settings, in the app's shared preferences (the same file SharedPreferenceStorage
    /// uses). A value set as shared goes to the default preferences of the package instead,
    /// which other components of the app read too; reads look there when the app's own file lacks
    /// the key. Doubles are kept as invariant text, as Android has no double preference.
    /// </summary>
    public class PreferencesService : IPreferencesService
    {
        private const string SHARED_PREF_FILE = "shared_preferences";

        private static ISharedPreferences Preferences => SharedPreferenceStorage.SharedPreference;

        private static ISharedPreferences SharedPreferences => Application.Context.GetSharedPreferences(SHARED_PREF_FILE, FileCreationMode.Private);

        public string GetString(string key, string defaultValue)
        {
            if (!Preferences.Contains(key) && SharedPreferences.Contains(key))
            {
                return SharedPreferences.GetString(key, defaultValue);
            }
            return Preferences.GetString(key, defaultValue);
        }

        public void SetString(string key, string value, bool shared = false)
        {
            var preferences = shared ? SharedPreferences : Preferences;
            var editor = preferences.Edit();
            if (value == null)
            {
                editor.Remove(key);
            }
            else
            {
                editor.PutString(key, value);
            }
            editor.Commit();
        }

        public bool GetBool(string key, bool defaultValue) => Preferences.GetBoolean(key, defaultValue);

        public void SetBool(string key, bool value) => Preferences.Edit().PutBoolean(key, value).Commit();

        public int GetInt(string key, int defaultValue) => Preferences.GetInt(key, defaultValue);

        public void SetInt(string key, int value) => Preferences.Edit().PutInt(key, value).Commit();

        public double GetDouble(string key, double defaultValue)
        {
            var text = Preferences.GetString(key, null);
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : defaultValue;
        }

        public void SetDouble(string key, double value) => Preferences.Edit().PutString(key, value.ToString("R", CultureInfo.InvariantCulture)).Commit();

        public float GetFloat(string key, float defaultValue) => Preferences.GetFloat(key, defaultValue);

        public void SetFloat(string key, float value) => Preferences.Edit().PutFloat(key, value).Commit();

        public bool Remove(string key)
        {
            var existed = Preferences.Contains(key);
            Preferences.Edit().Remove(key).Commit();
            return existed;
        }

        public bool ContainsKey(string key) => Preferences.Contains(key) || SharedPreferences.Contains(key);
    }
}
