using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;

namespace DALSALOR.TelleTra.PCL.Services.Definitions.Locator
{
    /// <summary>
    /// Contract for location search and geocoding. GetLocations both returns its result and passes
    /// it to the action callback. It searches 100 distance units by default, and the unit depends
    /// on the request.
    /// </summary>
    public interface ILocatorService
    {
        /// <summary>
        /// Invokes "globalLocator" API
        /// </summary>
        /// <param name="input">request object containing the different fields related to the request</param>
        /// <param name="action">delegate method that serves as the callback after processing API response</param>
        /// <param name="radius">search radius in appropriate unit of distance</param>
        /// <returns></returns>
        Task<LocatorResponseExt> GetLocations(GlobalLocatorInput input, System.Action<LocatorResponseExt> action, double radius = LocationsContants.DEFAULT_LOCATION_SEARCH_RADIUS);

        /// <summary>
        /// Invokes the geolocation fetch method and fetches latlong based on location permission status
        /// </summary>
        /// <returns></returns>
        Task<LatLng> GetGeolocation();
        
        /// <summary>
        /// Retrieves the geolocation location and calls the delegate method with the corresponding address
        /// </summary>
        /// <param name="longitude">longitude </param>
        /// <param name="latitude">latitude</param>
        /// <param name="handleAddress">delegate method that serves as the callback after processing API response</param>
        /// <returns></returns>
        Task GetAddressForGeoCode(double longitude, double latitude, System.Action<AddressType> handleAddress);

        /// <summary>
        /// Invokes the API for retrieving information on given lat long
        /// </summary>
        /// <param name="latitude">latitude</param>
        /// <param name="longitude">longitude </param>
        /// <returns></returns>
        Task<AddressType> GetAddressForLatLng(double latitude, double longitude);

        /// <summary>
        /// Invokes "globalLocator" API
        /// </summary>
        /// <param name="input">request object containing the different fields related to the request</param>
        /// <returns></returns>
        Task<LocatorResponseExt> GetLocationRequestForPickupLocation(GlobalLocatorInput input);
    }
}
