/*
 * Posts profile requests to the "/rest/Profile" endpoint under the app domain and returns the
 * reply as the caller-chosen TResult.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class ProfileService : IProfileService
    {
        private readonly IJsonConnectionManager _request;

        public ProfileService(IJsonConnectionManager request)
        {
            _request = request;
        }

        /// <summary>
        /// The cookie is optional and passed through unchanged, so omitting it sends null to the
        /// connection manager.
        /// </summary>
        public async Task<TResult> PostAsync<TResult>(JsonRequest data, string cookie = null)
        {
            var url = new System.UriBuilder(AppConstants.APP_DOMAIN + "/rest/Profile")
                .ToString();
            return await _request.PostAsync<TResult>(url, data, cookie);
        }
    }
}
