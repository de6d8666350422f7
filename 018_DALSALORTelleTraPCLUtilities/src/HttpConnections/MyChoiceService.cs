/*
 * Posts enrollment requests to the "/rest/MCEnrollment" endpoint under the app domain, and the
 * caller chooses the TResult the connection manager deserializes into. VacationService calls
 * PostAsync through IMyChoiceService with MCEnrollmentResponseExt.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class MyChoiceService : IMyChoiceService
    {
        private readonly IJsonConnectionManager _request;

        public MyChoiceService(IJsonConnectionManager request)
        {
            _request = request;
        }

        public async Task<TResult> PostAsync<TResult>(JsonRequest data)
        {
            var url = new System.UriBuilder(AppConstants.APP_DOMAIN + "/rest/MCEnrollment").ToString();
            return await _request.PostAsync<TResult>(url, data);
        }
    }
}
