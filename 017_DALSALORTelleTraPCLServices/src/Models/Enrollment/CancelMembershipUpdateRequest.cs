/*
 * Holds a membership-update cancellation request with the same members as the enrollment
 * cancellation request: shared header, locale, enrollment number and accepted media types. All
 * four sit in private fields behind plain accessors that do no checks.
 */
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using Newtonsoft.Json;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    /// <remarks/>
    public class CancelMembershipUpdateRequest
    {
        /// <summary>
        /// The XmlElement namespace places this header in the common schema namespace. It stays
        /// null until a caller sets it.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        private MCELocaleType localeField;

        private string enrollmentNumberField;
        
        /// <summary>
        /// ChangeEnrollmentEntityRequest uses a SupportedMediaTypes object, but this one is a bare
        /// string list. XmlArrayItem writes each entry as a MediaType item and skips null entries.
        /// </summary>
        private List<string> supportedMediaTypesField;

        /// <remarks/>
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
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
        [XmlArrayItem("MediaType", IsNullable = false)]
        [JsonConverterAttribute(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> SupportedMediaTypes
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
