/*
 * Request for the social vendor key. It holds only the shared RequestType and a BasicRequestType,
 * and it is sent as a WebServiceRequest.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetSocialVendorApiKeyRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }

        public BasicRequestType BasicRequest { get; set; }
    }
}
