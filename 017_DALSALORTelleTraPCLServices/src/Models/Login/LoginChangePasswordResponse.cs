/*
 * Reply to a password change: the shared ResponseType and a LoginResponseType, held in private
 * backing fields.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    /// <summary>
    /// ToLoginChangePasswordResult in LoginModel.cs wraps an instance of this class into a
    /// LoginModel.
    /// </summary>
    public class LoginChangePasswordResponse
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
        public LoginResponseType LoginResponse
        {
            get
            {
                return this.loginResponseField;
            }
            set {
                this.loginResponseField = value;
            }
        }
    }
}
