/*
 * Posts tracking detail requests to the "/rest/Track" endpoint under the app domain and returns
 * the reply as the caller-chosen TResult, without a cookie or headers.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.TrackHistory;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class TrackDetailsService : ITrackDetailsService
    {
        private readonly IJsonConnectionManager _request;

        public TrackDetailsService(IJsonConnectionManager request)
        {
            _request = request;
        }

        public async Task<TResult> PostAsync<TResult>(JsonRequest data)
        {
            var url = new System.UriBuilder(AppConstants.APP_DOMAIN + "/rest/Track").ToString();
            // This path differs from the "/rest/TrackHistory" path that TrackService posts to.
            return await _request.PostAsync<TResult>(url, data);
        }
    }
}
