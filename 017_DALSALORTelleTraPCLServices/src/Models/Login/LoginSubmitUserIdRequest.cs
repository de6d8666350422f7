/*
 * Login request that sends a user ID, password, locale, client ID and mobile flag through the
 * WebServiceRequest base. Each value is held in a private backing field behind a pass-through
 * property.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LoginSubmitUserIdRequest : WebServiceRequest
    {
        private RequestType requestField;

        private string userIdField;

        private string passwordField;

        private string localeField;
        private string clientIDField;

        private string isMobileField;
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

        public string UserId
        {
            get
            {
                return this.userIdField;
            }
            set
            {
                this.userIdField = value;
            }
        }

        /// <summary>
        /// Sent in the same request as the user ID, unlike LoginSubmitPasswordRequest, which pairs
        /// a password with a session token.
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

        /// <summary>
        /// Locale text is forwarded as given; no culture parsing or fallback happens here.
        /// </summary>
        public string Locale
        {
            get
            {
                return this.localeField;
            }
            set
            {
                this.localeField = value;
            }
        }

        public string ClientID
        {
            get
            {
                return this.clientIDField;
            }
            set
            {
                this.clientIDField = value;
            }
        }

        /// <summary>
        /// Stored as a string, not a bool, so the caller chooses its text form; nothing here
        /// converts it.
        /// </summary>
        public string IsMobile
        {
            get
            {
                return this.isMobileField;
            }
            set
            {
                this.isMobileField = value;
            }
        }

    }
}
