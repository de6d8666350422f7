/*
 * Describes a request to change an entity tied to an enrollment. It names the enrollment, a string
 * request kind and the matching entity, alongside the shared header, locale and media types. It
 * derives from WebServiceRequest, so it can go wherever that base type is expected, and it adds no
 * behavior beyond plain get and set.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <remarks/>
    public class ChangeEnrollmentEntityRequest : WebServiceRequest
    {
        /// <summary>
        /// The class name RequestType used here is the header type. The string property named
        /// RequestType further down is a different member that only shares the name.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        private MCELocaleType localeField;

        private string enrollmentNumberField;

        /// <summary>
        /// Free-form text sent as the RequestType element; nothing in this class restricts its
        /// values.
        /// </summary>
        private string requestTypeField;

        /// <summary>
        /// The entity to match, carried exactly as the caller sets it, with no null check.
        /// </summary>
        private MCEEnrollmentEntityType matchingEntityField;

        /// <summary>
        /// This is a SupportedMediaTypes object, not a string list, so its XML shape comes from
        /// that type and not from an XmlArrayItem attribute on this property.
        /// </summary>
        private SupportedMediaTypes supportedMediaTypesField;

        /// <remarks/>
        [XmlElementAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>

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
