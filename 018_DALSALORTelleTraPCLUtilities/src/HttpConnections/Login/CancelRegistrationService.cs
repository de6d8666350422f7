/*
 * Cancels a registration by sending a DELETE with no body through the JSON connection manager to a
 * URI the caller builds, and returns the typed reply.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Login;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Login
{
   public class CancelRegistrationService : ICancelRegistrationService
    {
        private readonly IJsonConnectionManager _request;

        public CancelRegistrationService(IJsonConnectionManager request)
        {
            _request = request;
        }
        public async Task<CancelRegistrationResponseExt> DeleteAsync_Cancel_Registration_DALSALOR_ID(string uri, Dictionary<string, string> headers)
        {
            // The request body is null, so only the URI and headers identify what is removed.
            return await _request.DeleteAsync<CancelRegistrationResponseExt>(uri, null, headers);
        }
    }
}
