using System;
using System.Globalization;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Settings front over the registered IPreferencesService. Enums are kept under their names
    /// and dates as round-trip strings.
    /// </summary>
    public static class Preferences
    {
        /// <summary>
        /// The registered provider for this service: the one in ServiceContainer at each call, so
        /// the front and the pages share one store (in mock mode the mock that App registers).
        /// </summary>
        public static IPreferencesService RegisteredService => ServiceContainer.Resolve<IPreferencesService>();

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of IPreferencesService</param>
        public static void RegisterService(IPreferencesService service)
        {
            ServiceContainer.Register<IPreferencesService>(service);
        }

        public static string GetString(string key, string defaultValue = null)
        {
            return RegisteredService.GetString(key, defaultValue);
        }

        public static void SetString(string key, string value, bool shared = false)
        {
            RegisteredService.SetString(key, value, shared);
        }

        public static bool GetBool(string key, bool defaultValue = false)
        {
            return RegisteredService.GetBool(key, defaultValue);
        }

        public static void SetBool(string key, bool value)
        {
            RegisteredService.SetBool(key, value);
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return RegisteredService.GetInt(key, defaultValue);
        }

        public static void SetInt(string key, int value)
        {
            RegisteredService.SetInt(key, value);
        }

        public static bool Remove(string key)
        {
            return RegisteredService.Remove(key);
        }

        /// <summary>
        /// The stored name parsed as a T; defaultValue when the key is absent or the name is no
        /// member of T.
        /// </summary>
        public static T GetEnum<T>(string key, T defaultValue) where T : struct, Enum
        {
            T value;
            var name = RegisteredService.GetString(key, null);
            return Enum.TryParse(name, out value) ? value : defaultValue;
        }

        public static void SetEnum<T>(string key, T value, bool shared = false) where T : struct, Enum
        {
            RegisteredService.SetString(key, value.ToString(), shared);
        }

        public static void SetDate(string key, DateTime value)
        {
            RegisteredService.SetString(key, value.ToString("o", CultureInfo.InvariantCulture));
        }
    }
}
