/*
 * Answers every locator call with fixed or file-based data instead of a real lookup. Address calls
 * return whatever AddressType holds, so a caller sets that property first, and geolocation yields
 * LatLng(10, 10). Location searches pick a JSON file by platform and by the scenario in
 * MockValues, read it through MockFileReader and return the result as an already-completed task.
 * Coordinates, inputs and radius are ignored throughout.
 */
namespace DALSALOR.TelleTra.PCL.Mock
{
    using System;
    using System.Threading.Tasks;
    using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
    using DALSALOR.TelleTra.PCL.Resources.Constants;
    using DALSALOR.TelleTra.PCL.Services.Definitions.Locator;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    using DALSALOR.TelleTra.PCL.Services.Models.Locator;
    using Xamarin.Forms;

    /// <summary>
    /// Provide mock data for locator.
    /// </summary>
    public class LocatorMockService : ILocatorService
    {
        /// <inheritdoc/>
        public AddressType AddressType { get; set; }

        /// <inheritdoc/>
        public Task GetAddressForGeoCode(double longitude, double latitude, Action<AddressType> handleAddress)
        {
            // The callback runs on a thread-pool thread, and the returned task completes once it
            // has run. A null callback leaves only an empty task, and the coordinates play no
            // part.
            return Task.Run(() =>
            {
                handleAddress?.Invoke(this.AddressType);
            });
        }

        /// <inheritdoc/>
        public Task<AddressType> GetAddressForLatLng(double latitude, double longitude)
        {
            // Whatever is stored in AddressType comes back, including null, and both coordinates
            // are ignored.
            return Task.FromResult(this.AddressType);
        }

        /// <inheritdoc/>
        public Task<LatLng> GetGeolocation()
        {
            return Task.FromResult(new LatLng(10, 10));
        }

        /// <inheritdoc/>
        public Task<LocatorResponseExt> GetLocationRequestForPickupLocation(GlobalLocatorInput input)
        {
            MockFileReader mockFileReader = new MockFileReader();
            var file = this.GetLocatorMockResponseFile();
            return Task.FromResult(mockFileReader.ReadJsonFile<LocatorResponseExt>(file));
        }

        /// <inheritdoc/>
        public Task<LocatorResponseExt> GetLocations(GlobalLocatorInput input, Action<LocatorResponseExt> action)
        {
            MockFileReader mockFileReader = new MockFileReader();
            var file = this.GetLocatorMockResponseFile();
            return Task.FromResult(mockFileReader.ReadJsonFile<LocatorResponseExt>(file));
        }

        /// <inheritdoc/>
        public Task<LocatorResponseExt> GetLocations(GlobalLocatorInput input, Action<LocatorResponseExt> action, double radius = LocationsContants.DEFAULT_LOCATION_SEARCH_RADIUS)
        {
            // A two-argument call such as GetLocations(input, cb) binds to the overload above,
            // because C# prefers the candidate that needs no default argument. Only calls that
            // pass radius reach this overload.
            MockFileReader mockFileReader = new MockFileReader();
            string file;
            LocatorResponseExt responseObject = null;
            // When a callback is given, the filters scenario is used: the file is read once, the
            // callback gets that object and the same object is returned. Without a callback the
            // ordinary locator file is used.
            if (action != null)
            {
                file = this.GetLocationFilterMockResponseFile();
                responseObject = mockFileReader.ReadJsonFile<LocatorResponseExt>(file);
                action?.Invoke(responseObject);
            }
            else
            {
                file = this.GetLocatorMockResponseFile();
                responseObject = mockFileReader.ReadJsonFile<LocatorResponseExt>(file);
            }

            return Task.FromResult(responseObject);
        }

        /// <summary>
        /// Any platform string other than "iOS" gets the ANDROID files. For example, on iOS with
        /// MockValues.LocatorResponse set to GET_LOCATIONS_FAILED the result is
        /// LocatorResponseExt_IOS_Failed.json, and any unlisted scenario value falls back to the
        /// success file.
        /// </summary>
        private string GetLocatorMockResponseFile()
        {
            if (Device.RuntimePlatform == "iOS")
            {
                switch (MockValues.LocatorResponse)
                {
                    case MockDataEnums.LocatorResponseEnum.GET_LOCATIONS_SUCCESS:
                        return "LocatorResponseExt_IOS.json";
                    case MockDataEnums.LocatorResponseEnum.GET_LOCATIONS_FAILED:
                        return "LocatorResponseExt_IOS_Failed.json";
                    default:
                        return "LocatorResponseExt_IOS.json";
                }
            }
            else
            {
                switch (MockValues.LocatorResponse)
                {
                    case MockDataEnums.LocatorResponseEnum.GET_LOCATIONS_SUCCESS:
                        return "LocatorResponseExt_ANDROID.json";
                    case MockDataEnums.LocatorResponseEnum.GET_LOCATIONS_FAILED:
                        return "LocatorResponseExt_ANDROID_Failed.json";
                    default:
                        return "LocatorResponseExt_ANDROID.json";
                }
            }
        }

        /// <summary>
        /// Only the default branch exists, so the scenario value never changes the result and the
        /// file depends on the platform alone: iOS or everything else.
        /// </summary>
        private string GetLocationFilterMockResponseFile()
        {
            if (Device.RuntimePlatform == "iOS")
            {
                switch (MockValues.LocationFilterResponse)
                {
                    default:
                        return "LocationFiltersResponseExt_IOS.json";
                }
            }
            else
            {
                switch (MockValues.LocationFilterResponse)
                {
                    default:
                        return "LocationFiltersResponseExt_ANDROID.json";
                }
            }
        }
    }
}
