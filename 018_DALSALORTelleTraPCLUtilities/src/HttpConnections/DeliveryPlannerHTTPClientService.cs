/*
 * Posts a JsonRequest to the DeliveryPlanner REST endpoint under the app domain and returns the
 * reply as a DeliveryPlannerDataResponseExt. It follows the same post path as the DCO service, but
 * the result type is fixed.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class DeliveryPlannerHTTPClientService : IDeliveryPlannerHTTPClientService
    {
        private readonly IJsonConnectionManager _request;

        public DeliveryPlannerHTTPClientService(IJsonConnectionManager request)
        {
            _request = request;
        }

        public async Task<DeliveryPlannerDataResponseExt> PostAsync(JsonRequest data)
        {
            // The endpoint is APP_DOMAIN with /rest/DeliveryPlanner appended, passed through
            // UriBuilder before posting.
            string webendpoint = new UriBuilder($"{AppConstants.APP_DOMAIN}/rest/DeliveryPlanner").ToString();
            return await _request.PostAsync<DeliveryPlannerDataResponseExt>(webendpoint, data, "");
        }
    }
}
