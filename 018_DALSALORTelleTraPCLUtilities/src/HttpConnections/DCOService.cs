/*
 * Posts a JsonRequest to the DCO REST endpoint under the app domain and returns the reply
 * deserialized into the caller's chosen type through the injected JSON connection manager.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class DCOService : IDCOService
    {
        private readonly IJsonConnectionManager _request;

        public DCOService(IJsonConnectionManager request)
        {
            _request=request;
        }

        public async Task<TResult> PostAsync<TResult>(JsonRequest data)
        {
            string webendpoint = new UriBuilder($"{AppConstants.APP_DOMAIN}/rest/DCO").ToString();
            return await _request.PostAsync<TResult>(webendpoint, data, "");
        }
    }
}
