/*
 * Reply to submitting a user ID: the shared ResponseType and a LoginResponseType, each in a
 * private backing field.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    /// <summary>
    /// ToLoginSubmitUserIDResult wraps an instance of this class into a LoginModel, and
    /// LoginServiceResponse holds one as LoginSubmitUserIdResponse.
    /// </summary>
    public class LoginSubmitUserIdResponse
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
