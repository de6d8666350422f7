/*
 * Stores and applies a language code. getSelectedLanguage falls back to en-US when nothing has
 * been saved. saveSelectedLanguage writes through Apply, which does not wait for the write.
 * setNewLocale turns the code into both a Java Locale and a CultureInfo.
 */
using Android.Content;
using Android.Preferences;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils.Localization
{
    /// <summary>
    /// The app's language: kept in the default preferences ("SelectedLanguage", a culture code
    /// such as "en-US") and applied to the app's resources and the .NET culture.
    /// </summary>
    public static class LocaleManager
    {
        const string LanguageKey = "SelectedLanguage";
        const string DefaultLanguage = "en-US";

        public static string getSelectedLanguage(Context context)
        {
            return PreferenceManager.GetDefaultSharedPreferences(context).GetString(LanguageKey, DefaultLanguage);
        }

        public static void saveSelectedLanguage(Context context, string language)
        {
            PreferenceManager.GetDefaultSharedPreferences(context).Edit().PutString(LanguageKey, language).Apply();
        }

        public static Context setNewLocale(Context context, string language)
        {
            // Null or empty input leaves everything unchanged and returns the same context.
            if (string.IsNullOrEmpty(language))
                return context;
            // Splits on '-' or '_': "en-US" gives language "en" and country "US", "fr" gives a
            // language-only locale, and any third part is ignored.
            var parts = language.Split('-', '_');
            var locale = parts.Length > 1 ? new Java.Util.Locale(parts[0], parts[1]) : new Java.Util.Locale(parts[0]);
            Java.Util.Locale.Default = locale;
            var configuration = context.Resources.Configuration;
            configuration.SetLocale(locale);
            // Changes the given context's resources in place; the same context object is returned,
            // not a new one.
            context.Resources.UpdateConfiguration(configuration, context.Resources.DisplayMetrics);
            try
            {
                // The code is passed whole, e.g. "en-US"; a name .NET does not know leaves the UI
                // culture as it was, even though the Android locale has already changed.
                System.Globalization.CultureInfo.CurrentUICulture = new System.Globalization.CultureInfo(language);
            }
            catch (System.Globalization.CultureNotFoundException)
            {
            }
            return context;
        }
    }
}
