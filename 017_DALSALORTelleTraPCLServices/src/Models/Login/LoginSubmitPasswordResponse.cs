/*
 * Reply to a password submission: the shared ResponseType and a LoginResponseType, held in private
 * backing fields.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LoginSubmitPasswordResponse
    {
        private ResponseType responseField;
        private LoginResponseType loginResponseField;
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
        /// Carries LoginSessionToken, AuthenticationToken and the other login fields; it is null
        /// until set.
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
