/*
 * Envelope that places GetSocialVendorApiKeyResponse on the WebServiceResponse base; the payload
 * is null unless the reply sets it.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetSocialVendorApiKeyResponseExt : WebServiceResponse
    {
        public GetSocialVendorApiKeyResponse GetSocialVendorApiKeyResponse { get; set; }
    }
}
