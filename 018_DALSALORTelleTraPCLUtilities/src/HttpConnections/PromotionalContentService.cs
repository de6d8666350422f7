/*
 * Posts a WebServiceRequest to the "/promotions/v1/content" path under the app domain, with
 * caller-supplied headers, and returns the reply deserialized as PromotionContentResponse.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.PromotionContent;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class PromotionalContentService : IPromotionalContentService
    {
        private readonly IJsonConnectionManager _request;

        public PromotionalContentService(IJsonConnectionManager request)
        {
            _request = request;
        }

        public async Task<PromotionContentResponse> PostAsync(WebServiceRequest data,
            Dictionary<string, string> headers)
        {
            var url = new System.UriBuilder(AppConstants.APP_DOMAIN + "/promotions/v1/content").ToString();
            // Unlike the other services in this folder, this call passes a header dictionary
            // rather than a cookie, and its path is not under "/rest".
            return await _request.PostAsync<PromotionContentResponse>(url, data, headers);
        }
    }
}
