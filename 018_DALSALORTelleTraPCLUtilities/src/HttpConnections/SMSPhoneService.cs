/*
 * Posts requests to the "/rest/MNM" endpoint under the app domain and returns the reply as
 * whatever TResult the caller names, with no cookie or headers added.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class SMSPhoneService : ISMSPhoneService
    {
        private readonly IJsonConnectionManager _request;

        public SMSPhoneService(IJsonConnectionManager request)
        {
            _request = request;
        }

        public async Task<TResult> PostAsync<TResult>(JsonRequest data)
        {
            var url = new System.UriBuilder(AppConstants.APP_DOMAIN + "/rest/MNM").ToString();
            return await _request.PostAsync<TResult>(url, data);
        }
    }
}
