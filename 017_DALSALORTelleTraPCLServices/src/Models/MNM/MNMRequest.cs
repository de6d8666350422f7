/*
 * Request body built on WebServiceRequest that sends a phone number along with service type,
 * language, country, opt-in and terms-and-conditions settings. Every value is a string kept in a
 * private backing field, so the indicator flags hold whatever text the caller sets rather than a
 * bool. For XML, only Request is given an explicit namespace, and the other elements keep the
 * type's default.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MNM
{
    using System.Xml.Serialization;
    using DALSALOR.TelleTra.PCL.Services.Models.Request;

    public class MNMRequest : WebServiceRequest
    {
        /// <summary>
        /// Common request header; it is the only member given an explicit XML namespace.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        private string serviceTypeField;

        private string phoneNumberField;

        private string preferredLanguageField;

        private string preferredCountryCodeField;

        /// <summary>
        /// The indicator values are strings, so the exact text sent for them is up to the caller
        /// and nothing here checks it.
        /// </summary>
        private string pendingForceOptInIndicatorField;

        private string termsAndConditionsAgreementIndicatorField;

        private string termsAndConditionsDocIDField;

        private string addPhoneToProfileIndicatorField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType Request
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
        /// No setter validates anything: each property stores and returns its backing field, so
        /// null or empty values pass straight to serialization. XmlSerializer leaves out the
        /// element for any string left null.
        /// </summary>
        public string ServiceType
        {
            get
            {
                return this.serviceTypeField;
            }
            set
            {
                this.serviceTypeField = value;
            }
        }

        /// <summary>
        /// The phone number is sent exactly as the caller formats it; this type adds no normalizing
        /// or country prefix.
        /// </summary>
        public string PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }

        public string PreferredLanguage
        {
            get
            {
                return this.preferredLanguageField;
            }
            set
            {
                this.preferredLanguageField = value;
            }
        }

        public string PreferredCountryCode
        {
            get
            {
                return this.preferredCountryCodeField;
            }
            set
            {
                this.preferredCountryCodeField = value;
            }
        }

        public string PendingForceOptInIndicator
        {
            get
            {
                return this.pendingForceOptInIndicatorField;
            }
            set
            {
                this.pendingForceOptInIndicatorField = value;
            }
        }

        public string TermsAndConditionsAgreementIndicator
        {
            get
            {
                return this.termsAndConditionsAgreementIndicatorField;
            }
            set
            {
                this.termsAndConditionsAgreementIndicatorField = value;
            }
        }

        public string TermsAndConditionsDocID
        {
            get
            {
                return this.termsAndConditionsDocIDField;
            }
            set
            {
                this.termsAndConditionsDocIDField = value;
            }
        }

        public string AddPhoneToProfileIndicator
        {
            get
            {
                return this.addPhoneToProfileIndicatorField;
            }
            set
            {
                this.addPhoneToProfileIndicatorField = value;
            }
        }
    }

}
