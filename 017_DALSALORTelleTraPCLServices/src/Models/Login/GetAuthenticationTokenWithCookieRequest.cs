/*
 * Request for an authentication token that carries only the Common request header. Unlike most
 * requests here, it does not derive from WebServiceRequest.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class GetAuthenticationTokenWithCookieRequest
    {

        private RequestType requestField;

        public RequestType Request
        {
            get
            {
                return this.requestField;
            }
            set
            {
                this.requestField = value;
            }
        }
    }
}
