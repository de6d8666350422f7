/*
 * Request pairing a password with a login session token beside the shared RequestType, each held
 * in an explicit backing field.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    /// <summary>
    /// Unlike most requests in this folder it has no base class, so it is not a WebServiceRequest,
    /// and code that expects one cannot take it.
    /// </summary>
    public class LoginSubmitPasswordRequest
    {

        private RequestType requestField;

        private string passwordField;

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
        /// Stored as given, with no check for null or empty.
        /// </summary>
        public string Password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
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
