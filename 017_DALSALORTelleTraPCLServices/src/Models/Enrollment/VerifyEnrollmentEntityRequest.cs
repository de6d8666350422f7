/*
 * Request body built on WebServiceRequest for verifying an enrollment against a matching entity.
 * It combines the shared request header and locale with the enrollment number, an activation code,
 * the entity to match and the supported media types. It has no list members, so no custom JSON
 * converter is involved. Every value is sent exactly as assigned.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class VerifyEnrollmentEntityRequest : WebServiceRequest
    {
        private RequestType requestField;

        private MCELocaleType localeField;

        private string enrollmentNumberField;

        private string activationCodeField;

        private MCEEnrollmentEntityType matchingEntityField;

        private SupportedMediaTypes supportedMediaTypesField;

        /// <summary>
        /// Only this header is placed in the common schema namespace named in the attribute. The
        /// other members use no namespace override.
        /// </summary>
        [XmlElement(Namespace = "http://www.carrier.example/XMLSchema/XOLTWS/Common/v1.0")]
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

        /// <summary>
        /// Kept as text, so leading zeros survive. Nothing here checks it against EnrollmentNumber.
        /// </summary>
        public string ActivationCode
        {
            get
            {
                return this.activationCodeField;
            }
            set
            {
                this.activationCodeField = value;
            }
        }

        public MCEEnrollmentEntityType MatchingEntity
        {
            get
            {
                return this.matchingEntityField;
            }
            set
            {
                this.matchingEntityField = value;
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
    }
}
