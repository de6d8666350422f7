/*
 * Request to set a new password during login. It sends the new password and a login session token
 * next to the shared RequestType, all through plain backing fields.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LoginChangePasswordRequest : WebServiceRequest
    {
        private RequestType requestField;
        private string newPasswordField;
        private string loginSessionTokenField;
        public RequestType Request
        {
            get
            {
                return this.requestField;
            }
            set {
                this.requestField = value;
            }
        }
        /// <summary>
        /// Stored exactly as given; no length, format or null check happens here, so any such rules
        /// are left to the caller or the service.
        /// </summary>
        public string NewPassword
        {
            get
            {
                return this.newPasswordField;
            }
            set {
                this.newPasswordField = value;
            }
        }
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
