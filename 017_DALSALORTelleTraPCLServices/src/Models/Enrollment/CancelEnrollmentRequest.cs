/*
 * Holds a request that names one enrollment by number, together with the common request header, a
 * locale and the list of media types the caller accepts. It is a plain property bag: serializers
 * and callers read and write it, and it runs no logic of its own.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using Newtonsoft.Json;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    /// <remarks/>
    public class CancelEnrollmentRequest
    {
        /// <summary>
        /// This header is written as the Request element in the common schema namespace set on its
        /// property, not in the class's default namespace.
        /// </summary>
        private DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType requestField;

        private MCELocaleType localeField;

        private string enrollmentNumberField;

        /// <summary>
        /// In XML each entry becomes a MediaType child under one SupportedMediaTypes wrapper, and
        /// null entries are not written. In JSON, Newtonsoft routes this list through the
        /// JsonWebServiceResponseConvert converter named on the property.
        /// </summary>
        private List<string> supportedMediaTypesField;

        /// <remarks/>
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
        [JsonConverterAttribute(typeof(Utilities.JsonWebServiceResponseConvert<string>))]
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
