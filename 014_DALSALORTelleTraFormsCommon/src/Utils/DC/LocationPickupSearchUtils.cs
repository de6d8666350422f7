using System.Threading.Tasks;
using System.Net.Http.Headers;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using ErrorCodes = DALSALOR.TelleTra.PCL.Services.Models.Common.ErrorCode;
using Xamarin.Essentials;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.Forms.Common.Utils.DC
{
    public class LocationPickupSearchUtils
    {
        public static bool IsValidSearch(AddressType searchAddress)
        {
            // A search is valid only when the postal code field exists and holds a non-empty
            // value. Other address fields are not checked.
            if (searchAddress?.PostalCodeFieldData != null && !string.IsNullOrEmpty(searchAddress.PostalCodeFieldData.Value))
            {
                return true;
            }
            return false;
        }

        public static bool IsGeoCodedCountrySameAsPackagesShipToCountry(AddressType UserGeoAddress, TrackingDetailsForm trackform)
        {
            // This is a plain string comparison. When both codes are null, including when either
            // object is null, the result is true.
            return UserGeoAddress?.CountryCode == trackform?.ShipToAddressType?.CountryCode;
        }

        public static AddressType FormatUserGeoCodeAddressForDALSALORBackend(AddressType userGeoAddress)
        {
            AddressType usersSearchAddress = userGeoAddress?.DeepCopy();
            if (usersSearchAddress != null)
            {
                usersSearchAddress.AddressLine2 = null;
                usersSearchAddress.AddressLine3 = null;
            }
            return usersSearchAddress;
        }

        /// <summary>
        /// For safe measure, if the CountryCode does not exists, set it manually to the country of the DP
        /// </summary>
        public static AddressType CleanupSearchAddressForBackend(AddressType usersSearchAddress, string countryCode)
        {
            // The fallback must run before the move below, or a missing code would leave Country
            // null. The argument is changed in place and returned, and a null argument throws.
            if (usersSearchAddress.CountryCode == null)
            {
                usersSearchAddress.CountryCode = countryCode;
            }
            usersSearchAddress.Country = usersSearchAddress.CountryCode; //2LetterISOCountyCode codes
            usersSearchAddress.CountryCode = null;
            return usersSearchAddress;
        }

        public async static Task<LatLng> GetAddressForGeolocation()
        {
            try
            {
                // Asks for high accuracy with a 500 ms timeout. No reading, or any exception (for
                // example denied permission), returns null.
                var requestLocationData = await Geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.High, System.TimeSpan.FromMilliseconds(500)));
                if (requestLocationData != null)
                {
                    return new LatLng(requestLocationData.Latitude, requestLocationData.Longitude);
                }
                return null;
            }
            catch (System.Exception e)
            {
                ExceptionHandler.Handle(e, nameof(GetAddressForGeolocation), 71);
                return null;
            }
        }

        public static bool IsPermissionStatusRequestGranted(PermissionStatus status)
        {
            if (status == PermissionStatus.Granted)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both platforms need the app country to match the destination and the package not to be a
        /// restricted good. Android also needs Google Play Services.
        /// </summary>
        public static bool IsCurrentLocationButtonVisible(OSTypEnum deviceOSType, bool hasGooglePlayServices,
            string selectedAppCountry, TrackingDetailsForm trackForm)
        {
            bool IsAppCountrySameAsDestinationCountry = selectedAppCountry == trackForm?.ShipToAddressType?.CountryCode;
            bool IsPackageRestrictedGood = TrackingUtils.IsRestrictedGood(trackForm);

            if (deviceOSType == OSTypEnum.Android)
            {
                return hasGooglePlayServices && IsAppCountrySameAsDestinationCountry && !IsPackageRestrictedGood;
            }

            return IsAppCountrySameAsDestinationCountry && !IsPackageRestrictedGood;
        }

        public static bool IsStateRestrictedGood(TrackingDetailsForm trackForm)
        {
            // True only for a restricted good whose special shipment code is not "05". The code is
            // read from trackForm.TrackPackage without a null check.
            return TrackingUtils.IsRestrictedGood(trackForm) && !trackForm.TrackPackage.SpecialShipmentCode.Equals("05");
        }
    }
}
