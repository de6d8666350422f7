/*
 * Request for social-identity login. It carries the shared RequestType and a ClientRequestType
 * through the WebServiceRequest base.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LoginWithSocialIdentityRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }
        public ClientRequestType ClientRequest { get; set; }
    }
}
