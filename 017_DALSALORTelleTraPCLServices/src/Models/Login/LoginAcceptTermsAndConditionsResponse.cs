/*
 * Reply to accepting terms: the shared ResponseType and a LoginResponseType, each behind a plain
 * backing field.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LoginAcceptTermsAndConditionsResponse
    {
        private ResponseType responseField;
        private LoginResponseType loginResponseField;
        public ResponseType Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        /// <summary>
        /// The same LoginResponseType as the other login replies, so its tokens and indicators can
        /// be read with the same code.
        /// </summary>
        public LoginResponseType LoginResponse
        {
            get
            {
                return this.loginResponseField;
            }
            set
            {
                this.loginResponseField = value;
            } 
        }
    }
}
