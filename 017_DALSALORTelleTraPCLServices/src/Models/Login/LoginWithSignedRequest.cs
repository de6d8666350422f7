/*
 * Request to log in with a signed request string in place of an access token. It also carries
 * identity provider, info source, IovationBlackbox, locale, client ID, mobile flag and end-user IP
 * address. Each property reads and writes its own private field with no checks, so null and empty
 * values pass through.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    /// <summary>
    /// Unlike LoginWithAccessTokenRequest, it has no base class, so it is not a WebServiceRequest;
    /// LoginModel still stores its matching reply as loginWithSignedResponse.
    /// </summary>
    public class LoginWithSignedRequest
    {
        private RequestType requestField;
        private string identityProviderField;
        private string infoSourceField;
        private string iovationBlackboxField;
        private string signedRequestField;
        private string localeField;
        private string clientIDField;
        private string isMobileField;
        private string endUserIPAddressField;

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

        public string IdentityProvider
        {
            get
            {
                return this.identityProviderField;
            }
            set
            {
                this.identityProviderField = value;
            }
        }

        public string InfoSource
        {
            get
            {
                return this.infoSourceField;
            }
            set
            {
                this.infoSourceField = value;
            }
        }


        public string IovationBlackbox
        {
            get
            {
                return this.iovationBlackboxField;
            }
            set
            {
                this.iovationBlackboxField = value;
            }
        }

        /// <summary>
        /// Signed payload kept as opaque text; nothing here splits, decodes or verifies it.
        /// </summary>
        public string SignedRequest
        {
            get
            {
                return this.signedRequestField;
            }
            set
            {
                this.signedRequestField = value;
            }
        }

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
        /// Mobile flag held as text rather than as a bool; the caller picks its form.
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

        /// <summary>
        /// IP address stored as given, with no parsing or format check.
        /// </summary>
        public string EndUserIPAddress
        {
            get
            {
                return this.endUserIPAddressField;
            }
            set
            {
                this.endUserIPAddressField = value;
            }
        }

    }
}
