/*
 * Request to link a social identity. It carries the shared RequestType and a ClientRequestType
 * through the WebServiceRequest base.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LinkSocialIdentityRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }

        public ClientRequestType ClientRequest { get; set; }
    }
}
