/*
 * Helpers for the locator main page that build search input either from a typed address and
 * country code or from a geocoded position. They also turn a dictionary of supported countries
 * into a picker list sorted by name, choose the default country from that list, read the device's
 * current location and check a permission status. The methods share no state, and only
 * GetGeolocation calls outside the process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.Forms.Common.Utils.Locator
{
    public static class LocatorMainPageViewModelUtility
    {
        public static GlobalLocatorInput GetGlobalLocatorInputForAddress(string searchAddressString, string selectedCountryCodeString)
        {
            return new GlobalLocatorInput
            {
                UseGeocode = false,
                ZipString = searchAddressString,
                CountryCode = selectedCountryCodeString
            };
        }

        public static GlobalLocatorInput GetGlobalLocatorInputForGeoCode(LatLng location)
        {
            return new GlobalLocatorInput
            {
                UseGeocode = true,
                CurrentPosition = location
            };
        }

        /// <summary>
        /// Falls back to "GB" when the list is null or empty. With a non-empty list, a locale code
        /// that is not present falls back to the list's "GB" entry, and the result is null if "GB"
        /// is missing too.
        /// </summary>
        public static PickerItem GetSelectedCountry(List<PickerItem> countryList, string localeCountry)
        {
            var selectedCountry = new PickerItem("GB", "United Kingdom", null);
            if (countryList?.Count > 0)
            {
                selectedCountry = countryList.FirstOrDefault(p => p.UniqueID.Equals(localeCountry));
                if (selectedCountry == null)
                {
                    selectedCountry = countryList.FirstOrDefault(p => p.UniqueID.Equals("GB"));
                }
            }
            return selectedCountry;
        }

        public static List<PickerItem> GetCountryListForPicker(Dictionary<string, string> supportedCountries)
        {
            var countryList = new List<PickerItem>();
            if (supportedCountries != null)
            {
                supportedCountries.ToList().ForEach((item) =>
                {
                    countryList.Add(new PickerItem(item.Key, item.Value, null));
                });
                
            }

            // Sorting uses the display name, not the key, so {"DE":"Germany","FR":"France"} yields
            // France before Germany.
            return countryList.OrderBy(x => x.Description)
                              .ToList();
        }

        public async static Task<LatLng> GetGeolocation()
        {
            try
            {
                // Asks for high accuracy with a 500 ms timeout; a null location from the service
                // becomes a null LatLng.
                var location = await Geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.High,TimeSpan.FromMilliseconds(500)));

                return location != null ? new LatLng(location.Latitude, location.Longitude) : null;
            }
            catch (Exception ex) { ex.Handle(); return null; }
        }

        public static bool IsPermissionStatusRequestGranted(PermissionStatus status)
        {
            return status == PermissionStatus.Granted;
        }
    }



}
