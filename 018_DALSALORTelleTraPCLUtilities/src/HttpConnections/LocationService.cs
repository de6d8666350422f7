/*
 * Sends locator requests to the "/rest/Locator" endpoint under the app domain and returns the
 * reply deserialized as LocatorResponseExt, without a session cookie or extra headers.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using System;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class LocationService : ILocationService
    {
        private readonly IJsonConnectionManager _request;

        public LocationService(IJsonConnectionManager request)
        {
            _request = request;
        }

        public async Task<LocatorResponseExt> PostAsync(JsonRequestForLocator data)
        {
            // UriBuilder parses the joined string, so a malformed domain throws here before any
            // request is made.
            var url = new UriBuilder(AppConstants.APP_DOMAIN + "/rest/Locator")
                .ToString();
            return await _request.PostAsync<LocatorResponseExt>(url, data);
        }
    }
}
