/*
 * Posts track history requests to the "/rest/TrackHistory" endpoint under the app domain and
 * returns the reply deserialized as TrackHistoryResponseExt, without a cookie or headers.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.TrackHistory;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class TrackService : ITrackService
    {
        private readonly IJsonConnectionManager _request;

        public TrackService(IJsonConnectionManager request)
        {
            _request = request;
        }

        public async Task<TrackHistoryResponseExt> PostAsync(JsonRequest data)
        {
            var url = new System.UriBuilder(AppConstants.APP_DOMAIN + "/rest/TrackHistory").ToString();
            // The response type is fixed here, unlike in TrackDetailsService, whose caller picks
            // it.
            return await _request.PostAsync<TrackHistoryResponseExt>(url, data);
        }
    }
}
