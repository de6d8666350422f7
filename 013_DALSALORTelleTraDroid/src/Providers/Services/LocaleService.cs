using System.Globalization;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    /// <summary>
    /// The device's language and region (Java's default locale, as the system settings set it).
    /// </summary>
    public class LocaleService : ILocaleService
    {
        public Locale GetDeviceLocale()
        {
            var locale = Java.Util.Locale.Default;
            return new Locale(locale.Language, locale.Country);
        }

        /// <summary>
        /// The culture of the device locale, else of its language, else the invariant culture.
        /// </summary>
        public CultureInfo GetCurrentCultureInfo()
        {
            var locale = Java.Util.Locale.Default;
            try
            {
                return new CultureInfo(string.IsNullOrEmpty(locale.Country) ? locale.Language : locale.Language + "-" + locale.Country);
            }
            catch (CultureNotFoundException)
            {
                try
                {
                    return new CultureInfo(locale.Language);
                }
                catch (CultureNotFoundException)
                {
                    return CultureInfo.InvariantCulture;
                }
            }
        }

        public string GetRegion()
        {
            return Java.Util.Locale.Default.Country;
        }
    }
}
