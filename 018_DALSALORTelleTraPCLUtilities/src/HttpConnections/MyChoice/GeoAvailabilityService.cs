/*
 * Fetches the country geo-availability data as XML and keeps one copy in the shared cache for a
 * day; while a cached copy exists it is returned without any request.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.GeoAvailability;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice
{
    public class GeoAvailabilityService : IGeoAvailabilityService
    {
        private readonly IXmlConnectionManager _request;
        private readonly ICacheService _cacheService;

        public GeoAvailabilityService(IXmlConnectionManager request, ICacheService cacheService)
        {
            _request = request;
            _cacheService = cacheService;
        }

        public async Task<GeoAvailabilityResponse> GetGeoAvailabilityResponse(string accessToken)
        {
            if (_cacheService.Contains(CacheKeyConstants.CACHE_KEY_GEOAVAILABILITY_RESPONSE))
            {
                return _cacheService.Get<GeoAvailabilityResponse>(CacheKeyConstants.CACHE_KEY_GEOAVAILABILITY_RESPONSE);
            }
            // The URL ends with the current local date in year-month-day form with dashes, so the
            // data requested follows the device clock.
            var endpointUrl = AppConstants.APP_DOMAIN + "/crd/app/services/geoavl/country/v2/xml/lt3/034/001/"
                + DateTime.Now.ToString("yyyy-MM-dd");

            var header = new Dictionary<string, string>
            {
                {AppConstants.ACCESS_LICENSE_NUMBER, accessToken },
            };

            var response = await _request.GetXMLAsync<GeoAvailabilityResponse>(endpointUrl, header);
            // A reply without DatDtl, including a null reply, is passed back but not cached, so
            // the next call requests the data again.
            if (response?.DatDtl != null)
            {
                _cacheService.Set(CacheKeyConstants.CACHE_KEY_GEOAVAILABILITY_RESPONSE, response, TimeSpan.FromDays(1));
            }
            return response;
        }
    }
}
