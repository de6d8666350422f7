/*
 * Carries the payload of a login step: tokens, identifiers, a URL and indicators, all as strings
 * except ResponseCode. Each property reads or writes its own private field with no conversion,
 * validation or defaulting, so unset values are null.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class LoginResponseType
    {        
        /// <summary>
        /// Field names mix casing styles; each field is read and written only by the property with
        /// the same name minus the Field suffix.
        /// </summary>
        private string EligibleForMyChoiceIndicatorField;
        private StatusCodeDescriptionType responseCodeField;     
        private string legalAgreementURLField;     
        private string loginSessionTokenField;
        private string authenticationTokenField;
        private string isLinkedToFacebookField;
        private string DALSALORUserIDField;
        private string UUIDField;
        private string IMSCookieValueField;
        private string CanLoginWithEmailIndicatorField;

        public string EligibleForMyChoiceIndicator
        {
            get
            {
                return this.EligibleForMyChoiceIndicatorField;
            }
            set
            {
                this.EligibleForMyChoiceIndicatorField = value;
            }
        }

        /// <summary>
        /// The only non-string member; it holds a StatusCodeDescriptionType for the result code.
        /// </summary>
        public StatusCodeDescriptionType ResponseCode
        {
            get
            {
                return this.responseCodeField;
            }
            set
            {
                this.responseCodeField = value;
            }
        }


        /// <summary>
        /// A URL kept as text; nothing here parses or checks it, so a caller that needs a Uri must
        /// build one itself.
        /// </summary>
        public string LegalAgreementURL
        {
            get
            {
                return this.legalAgreementURLField;
            }
            set
            {
                this.legalAgreementURLField = value;
            }
        }


        /// <summary>
        /// Separate from AuthenticationToken. The accept-terms, change-password, submit-password
        /// and DALSALOR-link requests each have a LoginSessionToken property of their own.
        /// </summary>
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

        public string AuthenticationToken
        {
            get
            {
                return this.authenticationTokenField;
            }
            set
            {
                this.authenticationTokenField = value;
            }
        }

        /// <summary>
        /// Indicator held as text, so compare it as a string rather than a bool; no conversion
        /// happens here.
        /// </summary>
        public string IsLinkedToFacebook
        {
            get
            {
                return this.isLinkedToFacebookField;
            }
            set
            {
                this.isLinkedToFacebookField = value;
            }
        }



        public string DALSALORUserID
        {
            get
            {
                return this.DALSALORUserIDField;
            }
            set
            {
                this.DALSALORUserIDField = value;
            }
        }

        public string UUID
        {
            get
            {
                return this.UUIDField;
            }
            set
            {
                this.UUIDField = value;
            }
        }

        public string IMSCookieValue
        {
            get
            {
                return this.IMSCookieValueField;
            }
            set
            {
                this.IMSCookieValueField = value;
            }
        }

        /// <summary>
        /// Like the other indicators, this is an uninterpreted string and stays null until it is
        /// set.
        /// </summary>
        public string CanLoginWithEmailIndicator
        {
            get
            {
                return this.CanLoginWithEmailIndicatorField;
            }
            set
            {
                this.CanLoginWithEmailIndicatorField = value;
            }
        }
    }

}
