/*
 * Request to fetch social link info. It sends the shared RequestType and a ClientRequestType
 * through the WebServiceRequest base.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetSocialLinksInfoRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }

        public ClientRequestType ClientRequest { get; set; }
    }
}
