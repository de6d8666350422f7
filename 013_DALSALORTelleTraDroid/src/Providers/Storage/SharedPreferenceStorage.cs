using System.Collections.Generic;
using Android.App;
using Android.Content;
using Java.Lang;

namespace DALSALOR.TelleTra.Droid.Providers.Storage
{
    /// <summary>
    /// Android shared preference storage.
    /// </summary>
    public class SharedPreferenceStorage
    {
        private static readonly string SHARED_PREF_FILE = "dordador_preferences";
        
        /// <summary>
        /// Singleton
        /// </summary>
        private static object obj = new object();
        
        /// <summary>
        /// The instance.
        /// </summary>
        private static ISharedPreferences instance;

        /// <summary>
        /// Get the singleton instance.
        /// </summary>
        public static ISharedPreferences SharedPreference
        {
            get
            {
                // Two threads may both see null, but the lock ensures only one assignment runs at
                // a time and both get the same preferences file.
                if (instance == null)
                {
                    lock (obj)
                    {
                        instance = Application.Context.GetSharedPreferences(SHARED_PREF_FILE, FileCreationMode.Private);
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Save the specified data.
        /// </summary>
        /// <param name="data">Data.</param>
        public static void Save(Dictionary<string, object> data)
        {
            // Open to edit:
            ISharedPreferencesEditor editor = SharedPreference.Edit();
            foreach (KeyValuePair<string, object> kvp in data)
            {
                // Only exact string, int, bool, float, double (kept as invariant text, as
                // PreferencesService keeps doubles), long and Java Float values are stored; any
                // other type is skipped silently, and a null value throws.
                if (kvp.Value.GetType() == typeof(string))
                {
                    editor.PutString(kvp.Key, kvp.Value.ToString());
                }
                else if (kvp.Value.GetType() == typeof(int))
                {
                    editor.PutInt(kvp.Key, int.Parse(kvp.Value.ToString()));
                }
                else if (kvp.Value.GetType() == typeof(bool))
                {
                    editor.PutBoolean(kvp.Key, (bool)kvp.Value);
                }
                else if (kvp.Value.GetType() == typeof(Float))
                {
                    editor.PutFloat(kvp.Key, Float.ParseFloat(kvp.Value.ToString()));
                }
                else if (kvp.Value.GetType() == typeof(float))
                {
                    editor.PutFloat(kvp.Key, (float)kvp.Value);
                }
                else if (kvp.Value.GetType() == typeof(double))
                {
                    editor.PutString(kvp.Key, ((double)kvp.Value).ToString("R", System.Globalization.CultureInfo.InvariantCulture));
                }
                else if (kvp.Value.GetType() == typeof(long))
                {
                    editor.PutLong(kvp.Key, (long)kvp.Value);
                }
            }
            // Commit writes all the entries in one synchronous step.
            editor.Commit();
        }

        /// <summary>
        /// Delete data for the specified key.
        /// </summary>
        /// <param name="key">Key.</param>
        public static void Delete(string key)
        {
            // Open to edit:
            ISharedPreferencesEditor editor = SharedPreference.Edit();
            // A missing key is not an error.
            editor.Remove(key);
            editor.Commit();

        }

        /// <summary>
        /// Delete data for the specified list of key.
        /// </summary>
        /// <param name="keyCollection">Key.</param>
        public static void Delete(List<string> keyCollection)
        {
            // Open to edit:
            ISharedPreferencesEditor editor = SharedPreference.Edit();
            foreach(string key in keyCollection)
            {
                editor.Remove(key);
            }
            // All keys are removed in one commit.
            editor.Commit();
        }

        /// <summary>
        /// Gets string value for the specified key.
        /// </summary>
        /// <returns>preference containing the specified key value.</returns>
        /// <param name="key">Key.</param>
        public static string GetString(string key)
        {
            // A missing key returns an empty string, indistinguishable from a stored empty string.
            return SharedPreference.GetString(key, string.Empty);
        }

        /// <summary>
        /// Gets bool value for the specified key.
        /// </summary>
        /// <returns><c>true</c>, preference containing the specified key value, <c>false</c> otherwise.</returns>
        /// <param name="key">Key.</param>
        public static bool GetBoolean(string key)
        {
            // A missing key reads as false.
            return SharedPreference.GetBoolean(key, false);
        }
    }
}
