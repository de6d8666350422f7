/*
 * Reply to a signed-request login: the shared ResponseType and a SocialLoginResponseType, each in
 * a private backing field.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LoginWithSignedResponse
    {

        private ResponseType responseField;
        private SocialLoginResponseType loginResponseField;

        public ResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }

        /// <summary>
        /// LoginModel keeps a whole instance of this class in loginWithSignedResponse, but no
        /// helper in LoginResponseExtensions fills it.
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
