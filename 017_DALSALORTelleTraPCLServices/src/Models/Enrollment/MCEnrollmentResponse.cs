/*
 * Holds everything an enrollment reply can carry: the common response header, verification and
 * enrollment details, suggested addresses, authentication methods, locale choices, cookie
 * lifetime, an identity-check flag, a name, a locale, disclaimers and a token. Only the
 * suggested-address holder is created up front. Every other member starts null, so callers must
 * check for null before reading into them.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    using DALSALOR.TelleTra.PCL.Services.Models.Response;
    using DALSALOR.TelleTra.PCL.Services.Utilities;

    public class MCEnrollmentResponse
    {

        private ResponseType responseField;

        private VerificationInfoType verificationInformationField;

        private CompleteEnrollmentInfoType enrollmentInformationField;

        /// <summary>
        /// Created here so SuggestedAddresses reads as a non-null object even when a reply carries
        /// none. The setter can still replace it with null.
        /// </summary>
        private SuggestedAddresses suggestedAddresses = new SuggestedAddresses();

        private AuthenticationMethodsList authenticationMethodsList;

        private List<MCELocaleInfoType> localeInfosListField;

        private string cookieLifeTimeField;

        private string identityCheckRequiredIndicatorField;

        private string nameField;

        /// <summary>
        /// A single locale, distinct from the LocaleInfosList of locale choices.
        /// </summary>
        private MCELocaleType localeField;

        private List<string> disclaimerField;

        private string enrollmentTokenField;

        /// <summary>
        /// The header element is qualified with the common XML namespace, unlike the other elements
        /// of this type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.parcelservice.example/XMLSchema/XOLTWS/Common/v1.0")]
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

        public VerificationInfoType VerificationInformation
        {
            get
            {
                return this.verificationInformationField;
            }
            set
            {
                this.verificationInformationField = value;
            }
        }

        public CompleteEnrollmentInfoType EnrollmentInformation
        {
            get
            {
                return this.enrollmentInformationField;
            }
            set
            {
                this.enrollmentInformationField = value;
            }
        }
        public SuggestedAddresses SuggestedAddresses
        {
            get
            {
                return suggestedAddresses;
            }
            set
            {
                suggestedAddresses = value;
            }
        }
      
        public AuthenticationMethodsList AuthenticationMethodsList
        {
            get
            {
                return authenticationMethodsList;
            }
            set
            {
                authenticationMethodsList = value;
            }
        }

        /// <summary>
        /// JSON goes through JsonWebServiceResponseConvert. In XML, the list sits in a
        /// LocaleInfosList wrapper whose items are named LocaleInfoType, and null entries are left
        /// out.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<MCELocaleInfoType>))]
        [System.Xml.Serialization.XmlArrayItemAttribute("LocaleInfoType", IsNullable = false)]
        public List<MCELocaleInfoType> LocaleInfosList
        {
            get
            {
                return this.localeInfosListField;
            }
            set
            {
                this.localeInfosListField = value;
            }
        }

        /// <summary>
        /// The lifetime is kept as text, and whoever uses it must parse it.
        /// </summary>
        public string CookieLifeTime
        {
            get
            {
                return this.cookieLifeTimeField;
            }
            set
            {
                this.cookieLifeTimeField = value;
            }
        }

        /// <summary>
        /// The indicator is a string, not a bool, so it is compared by its text.
        /// </summary>
        public string IdentityCheckRequiredIndicator
        {
            get
            {
                return this.identityCheckRequiredIndicatorField;
            }
            set
            {
                this.identityCheckRequiredIndicatorField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public MCELocaleType Locale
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

        /// <summary>
        /// JSON goes through the same converter. In XML, each disclaimer line is a repeated
        /// Disclaimer element with no wrapper.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        [System.Xml.Serialization.XmlElementAttribute("Disclaimer")]
        public List<string> Disclaimer
        {
            get
            {
                return this.disclaimerField;
            }
            set
            {
                this.disclaimerField = value;
            }
        }

        /// <summary>
        /// MCEnrollmentRequest has a matching EnrollmentToken property of the same string type.
        /// </summary>
        public string EnrollmentToken
        {
            get
            {
                return this.enrollmentTokenField;
            }
            set
            {
                this.enrollmentTokenField = value;
            }
        }
    }
}
