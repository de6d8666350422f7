/*
 * Key-value settings contract for strings, bools, ints, doubles and floats. Each getter takes a
 * default value, removal returns a bool, and only SetString has a shared flag.
 */
namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IPreferencesService
    {
        string GetString(string key, string defaultValue);
        void SetString(string key, string value, bool shared = false);
        bool GetBool(string key, bool defaultValue);
        void SetBool(string key, bool value);
        int GetInt(string key, int defaultValue);
        void SetInt(string key, int value);
        double GetDouble(string key, double defaultValue);
        void SetDouble(string key, double value);
        float GetFloat(string key, float defaultValue);
        void SetFloat(string key, float value);
        bool Remove(string key);
        bool ContainsKey(string key);
    }
}
