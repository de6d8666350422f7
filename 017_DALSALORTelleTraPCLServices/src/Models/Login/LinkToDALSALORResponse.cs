/*
 * Reply to a DALSALOR link request: the shared ResponseType plus a SocialLoginResponseType, each
 * in a private backing field.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LinkToDALSALORResponse
    {
        private ResponseType responseField;
        private SocialLoginResponseType loginResponseField;
        public ResponseType Response { 
            get {
                return this.responseField;
            }
            set{
                this.responseField = value;
            }
        }
        /// <summary>
        /// Typed SocialLoginResponseType, unlike the LoginResponseType used by the password-login
        /// replies.
        /// </summary>
        public SocialLoginResponseType LoginResponse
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
