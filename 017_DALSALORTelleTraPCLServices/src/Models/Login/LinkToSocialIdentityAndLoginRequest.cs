/*
 * Request carrying UserId, Password and SessionId strings beside the shared RequestType; the
 * values pass through unchanged.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LinkToSocialIdentityAndLoginRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
        public string SessionId { get; set; }
    }
}
