/*
 * Implements ILocatorService for locator screens. It wraps request objects from LocatorUtils in a
 * JsonRequestForLocator and posts them through the ILocationService resolved from
 * ServiceContainer. Device position and reverse geocoding use Xamarin.Essentials. Most methods
 * send exceptions to ExceptionHandler and return null or skip their callback, so callers must
 * allow for null results.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions.Locator;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Essentials;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Locator.Service
{
    public  class LocatorService : ILocatorService
    {

        /// <summary>
        /// Invokes the optional callback with the response before returning it. When an exception
        /// occurs, the callback is skipped and null is returned.
        /// </summary>
        public async Task<LocatorResponseExt> GetLocations(GlobalLocatorInput input, Action<LocatorResponseExt> action, double radius)
        {
            try
            {
                // The radius is turned into a string with the current culture's number formatting.
                var data_response = await PerformJsonQuery(new JsonRequestForLocator { LocatorRequest = (WebServiceRequest)LocatorUtils.GetLocationRequest(input, radius.ToString()) });

                action?.Invoke(data_response);
                return data_response;
            }
            catch (Exception ex)
            {

                ExceptionHandler.Handle(ex);
            }
            return null;

        }

        public async Task<LocatorResponseExt> GetLocationRequestForPickupLocation(GlobalLocatorInput input)
        {
            try
            {
                return await PerformJsonQuery(new JsonRequestForLocator { LocatorRequest = (WebServiceRequest)LocatorUtils.GetLocationRequestForPickupLocation(input) });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
            return null;
        }
        /// <summary>
        /// Takes longitude first but passes latitude first to GetAddressForLatLng. The callback may
        /// receive null when no placemark is found. A null callback throws here and is caught
        /// below.
        /// </summary>
        public async Task GetAddressForGeoCode(double longitude, double latitude, Action<AddressType> handleAddress)
        {
            try
            {
                AddressType addressType = await GetAddressForLatLng(latitude, longitude);
                handleAddress.Invoke(addressType);
                  
         
            }
            catch (Exception ex)
            {

                ExceptionHandler.Handle(ex);
            }
        }
        public async Task<LatLng> GetGeolocation()
        {
            // Asks for high accuracy with a 500 ms timeout. Exceptions from Geolocation are not
            // caught here and reach the caller.
            var location = await Geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.High, TimeSpan.FromMilliseconds(500)));
            if (location != null)
            {
                return new LatLng(location.Latitude, location.Longitude);
            }
            return null;
        }

        static async Task<LocatorResponseExt> PerformJsonQuery(JsonRequestForLocator locatorRequest)
        {
            return await ServiceContainer
                   .Resolve<ILocationService>(false).PostAsync
                    (locatorRequest);
        }
        public async Task<AddressType> GetAddressForLatLng(double latitude, double longitude)
        {
            AddressType address = null;
            try
            {
              // Only the first placemark is used. For example, SubThoroughfare "221" and
              // Thoroughfare "Main St" give AddressLine1 "221 Main St". A missing SubThoroughfare
              // leaves a leading space.
              var placemarks = await Geocoding.GetPlacemarksAsync(latitude, longitude);
                var placemark = placemarks?.FirstOrDefault();

                if (placemark != null)
                {
                    address = new AddressType();
                    address.AddressLine1 = placemark?.SubThoroughfare + " " + placemark?.Thoroughfare;
                    address.City = placemark?.Locality;
                    // AdminArea fills both the province name and the code, and CountryCode fills
                    // both country fields.
                    address.StateProvinceCode = address.StateProvince = placemark?.AdminArea;
                    address.Country = address.CountryCode = placemark?.CountryCode;
                    address.PostalCode = placemark?.PostalCode;
                }

            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
            // Null when geocoding finds nothing or throws.
            return address;
        }
    }
}
