/*
 * Implements the preferences service over the dictionary-backed provider that its base class
 * builds from Preferences.json. Each typed getter and setter forwards in one line to the base's
 * generic GetValue or SetValue, so type handling and defaults live there. Key lookup goes to
 * Contains and removal to the base Remove.
 */
namespace DALSALOR.TelleTra.PCL.Mock
{
    using DALSALOR.TelleTra.PCL.Mock.MockResponseReader;
    using DALSALOR.TelleTra.PCL.Services.Definitions;

    /// <summary>
    /// Provide mock data for preferences.
    /// </summary>
    public class PreferencesMockService : DictionaryBasedDataProvider, IPreferencesService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PreferencesMockService" /> class.
        /// </summary>
        public PreferencesMockService()
            : base("Preferences.json")
        {
        }

        /// <inheritdoc />
        public bool GetBool(string key, bool defaultValue)
        {
            // The caller's default is passed straight through, and its static type (bool here)
            // fixes the generic type argument used for the lookup.
            return this.GetValue(key, defaultValue);
        }

        /// <inheritdoc />
        public double GetDouble(string key, double defaultValue)
        {
            return this.GetValue(key, defaultValue);
        }

        /// <inheritdoc />
        public float GetFloat(string key, float defaultValue)
        {
            return this.GetValue(key, defaultValue);
        }

        /// <inheritdoc />
        public int GetInt(string key, int defaultValue)
        {
            return this.GetValue(key, defaultValue);
        }

        /// <inheritdoc />
        public string GetString(string key, string defaultValue)
        {
            return this.GetValue(key, defaultValue);
        }

        /// <inheritdoc />
        public bool ContainsKey(string key)
        {
            return this.Contains(key);
        }

        /// <inheritdoc />
        public bool Remove(string key)
        {
            // The base. prefix is required here. This class declares its own Remove(string), so an
            // unqualified or this.Remove call would bind to this method and recurse without end.
            return base.Remove(key);
        }

        /// <inheritdoc />
        public void SetBool(string key, bool value)
        {
            this.SetValue(key, value);
        }

        /// <inheritdoc />
        public void SetDouble(string key, double value)
        {
            this.SetValue(key, value);
        }

        /// <inheritdoc />
        public void SetFloat(string key, float value)
        {
            this.SetValue(key, value);
        }

        /// <inheritdoc />
        public void SetInt(string key, int value)
        {
            this.SetValue(key, value);
        }

        /// <inheritdoc />
        public void SetString(string key, string value, bool shared = false)
        {
            // The shared flag has no effect here, and every string goes into the same store as the
            // other values.
            this.SetValue(key, value);
        }
    }
}
