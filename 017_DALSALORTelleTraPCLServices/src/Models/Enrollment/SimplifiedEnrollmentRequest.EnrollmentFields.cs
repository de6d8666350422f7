/*
 * Carries the fields of a simplified enrollment request as plain get/set properties over private
 * backing fields, on top of the WebServiceRequest base. No property validates or converts its
 * value, so every indicator, code and token is sent as the exact string the caller set. Only the
 * Request header is placed in the Common schema namespace; the other properties serialize as
 * elements named after themselves in the default namespace.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;


namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public partial class SimplifiedEnrollmentRequest : Request.WebServiceRequest
    {
        /// <summary>
        /// Written with its full namespace so the Common header type stays distinct from the string
        /// property RequestType declared in this class. Both members exist side by side and are
        /// serialized separately.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        private MCELocaleType localeField;

        private EnrollmentInfoTypeForRequest enrollmentInformationField;

        private string deviceIdField;

        private string endUserIPAddressField;

        private string enrollmentTypeCodeField;

        private string enrollmentTokenField;

        private string disableRegionalAddrValIndicatorField;

        private string requestTypeField;

        private string trackingNumberField;

        private string userIDField;

        private string acceptDALSALORMyChoiceTermsIndicatorField;

        private string useOriginalDelAddressIndicatorField;

        private string simplifiedEnrollmentIndicatorField;

        /// <summary>
        /// The attribute moves only this element into the Common schema namespace, while the other
        /// properties stay in the default namespace. XmlSerializer leaves the element out when the
        /// header is null.
        /// </summary>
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

        /// <summary>
        /// Kept as text, not bool: whatever string is set is written unchanged, and null leaves the
        /// element out.
        /// </summary>
        public string AcceptDALSALORMyChoiceTermsIndicator
        {
            get
            {
                return this.acceptDALSALORMyChoiceTermsIndicatorField;
            }
            set
            {
                this.acceptDALSALORMyChoiceTermsIndicatorField = value;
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

        public string EnrollmentTypeCode
        {
            get
            {
                return this.enrollmentTypeCodeField;
            }
            set
            {
                this.enrollmentTypeCodeField = value;
            }
        }

        /// <summary>
        /// Holds a reference to the caller's object, not a copy, so changes made to that object
        /// before sending show up in the request.
        /// </summary>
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

        public string DisableRegionalAddrValIndicator
        {
            get
            {
                return this.disableRegionalAddrValIndicatorField;
            }
            set
            {
                this.disableRegionalAddrValIndicatorField = value;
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

        /// <summary>
        /// This plain string is separate from the Request header above despite the similar name.
        /// Both are written, one as a nested header and one as a text element.
        /// </summary>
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

        public string SimplifiedEnrollmentIndicator
        {
            get
            {
                return this.simplifiedEnrollmentIndicatorField;
            }
            set
            {
                this.simplifiedEnrollmentIndicatorField = value;
            }
        }

        public string TrackingNumber
        {
            get
            {
                return this.trackingNumberField;
            }
            set
            {
                this.trackingNumberField = value;
            }
        }

        public string UserID
        {
            get
            {
                return this.userIDField;
            }
            set
            {
                this.userIDField = value;
            }
        }
    }
}
