/*
 * Sends an encrypt request as a POST through the shared JSON connection manager to an endpoint the
 * caller supplies, and returns the typed reply.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.ETWS;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.ETWS
{
    public class EtwsService : IEtwsService
    {
        private readonly IJsonConnectionManager _request;

        public EtwsService(IJsonConnectionManager request)
        {
            _request = request;
        }

        public async Task<EncryptResponse> SubmitEncryptAsync(EncryptRequest request, Dictionary<string, string> headers, string endPointUrl)
        {
            // The endpoint and headers come only from the caller, and any exception from the
            // manager reaches the caller unchanged.
            return await _request.PostAsync<EncryptResponse>(endPointUrl, request,headers);
        }
    }
}
