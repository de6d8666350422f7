/*
 * Request to log in with an access token from an identity provider. It carries the token, the
 * provider and info-source names, an IovationBlackbox string, locale, client ID, mobile flag and
 * end-user IP address. It derives from WebServiceRequest, and every property is a plain get/set
 * over its own private field, so values reach the request exactly as the caller set them.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{

    /// <summary>
    /// Has the same fields as LoginWithSignedRequest, with AccessToken in place of SignedRequest;
    /// that class, however, has no WebServiceRequest base.
    /// </summary>
    public class LoginWithAccessTokenRequest : WebServiceRequest
    {
        private RequestType requestField;
        private string identityProviderField;
        private string infoSourceField;
        private string iovationBlackboxField;
        private string accessTokenField;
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
        /// The token text is forwarded unchanged; nothing here checks its expiry, format or
        /// presence.
        /// </summary>
        public string AccessToken
        {
            get
            {
                return this.accessTokenField;
            }
            set
            {
                this.accessTokenField = value;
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
        /// Mobile flag kept as text, so its form is left to the caller.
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
        /// Address kept as a string with no IPv4 or IPv6 parsing, so any text is accepted.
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
