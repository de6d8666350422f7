/*
 * Request asking whether an email can be used for login. Besides RequestType and
 * ClientRequestType, it carries a Password string.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class IsEmailAvailableForLoginRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }
        public ClientRequestType ClientRequest { get; set; }
        public string Password { get; set; }
    }
}
