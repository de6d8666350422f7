/*
 * Request that carries only the shared RequestType and a login session token, each held in an
 * explicit backing field.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LoginAcceptTermsAndConditionsRequest : WebServiceRequest
    {
        private RequestType requestField;
        private string loginSessionTokenField;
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
        /// <summary>
        /// The session token is the only caller data sent; it is stored as given, with no check
        /// that it is present.
        /// </summary>
        public string LoginSessionToken
        {
            get
            {
                return this.loginSessionTokenField;
            }
            set
            {
                this.loginSessionTokenField = value;
            }
        }
    }
}
