/*
 * Contract exposing the device locale, the current culture and a region string.
 */
using System.Globalization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface ILocaleService
    {
        Locale GetDeviceLocale();
        CultureInfo GetCurrentCultureInfo();

        string GetRegion();
    }
}
