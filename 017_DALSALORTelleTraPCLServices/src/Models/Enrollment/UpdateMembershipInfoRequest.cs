/*
 * Builds a request that updates membership information for an enrollment. It carries the common
 * header, locale, device and end-user IP details, the enrollment number and an auto-renewal
 * indicator. It also carries nested enrollment information, a string request type, an enrollment
 * token, an original-delivery-address indicator and supported media types. Properties are plain
 * get/set pairs with no checks.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class UpdateMembershipInfoRequest : WebServiceRequest
    {

        private RequestType requestField;

        private MCELocaleType localeField;

        private string deviceIdField;

        private string endUserIPAddressField;

        private string enrollmentNumberField;

        /// <summary>
        /// The renewal flag is held as text, written exactly as set, and left out of the XML when
        /// null.
        /// </summary>
        private string autoRenewalIndicatorField;

        /// <summary>
        /// Holds a reference to the caller's object, not a copy, so changes made to it before
        /// sending are reflected in the request.
        /// </summary>
        private EnrollmentInfoTypeForRequest enrollmentInformationField;

        /// <summary>
        /// This string property is named like the header class. The Request property keeps the
        /// class as its type, and the two are written as separate elements.
        /// </summary>
        private string requestTypeField;

        /// <summary>
        /// The token is passed in as text, the same string shape as the token returned in
        /// SimplifiedEnrollmentResponse, and nothing here validates it.
        /// </summary>
        private string enrollmentTokenField;

        /// <summary>
        /// The indicator is kept as text, and nothing here checks it against EnrollmentInformation.
        /// </summary>
        private string useOriginalDelAddressIndicatorField;

        private SupportedMediaTypes supportedMediaTypesField;

        [XmlElement(Namespace = "http://www.parcelcarrier.example/XMLSchema/XOLTWS/Common/v1.0")]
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

        public SupportedMediaTypes SupportedMediaTypes
        {
            get
            {
                return this.supportedMediaTypesField;
            }
            set
            {
                this.supportedMediaTypesField = value;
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

        public string DeviceId
        {
            get
            {
                return this.deviceIdField;
            }
            set
            {
                this.deviceIdField = value;
            }
        }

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

        public string EnrollmentNumber
        {
            get
            {
                return this.enrollmentNumberField;
            }
            set
            {
                this.enrollmentNumberField = value;
            }
        }

        public string AutoRenewalIndicator
        {
            get
            {
                return this.autoRenewalIndicatorField;
            }
            set
            {
                this.autoRenewalIndicatorField = value;
            }
        }

        public EnrollmentInfoTypeForRequest EnrollmentInformation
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

        public string RequestType
        {
            get
            {
                return this.requestTypeField;
            }
            set
            {
                this.requestTypeField = value;
            }
        }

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

        public string UseOriginalDelAddressIndicator
        {
            get
            {
                return this.useOriginalDelAddressIndicatorField;
            }
            set
            {
                this.useOriginalDelAddressIndicatorField = value;
            }
        }
    }
}
