/*
 * Request and response shapes for the fraud check call. The request sends a device id, the end
 * user's IP address, an enrollment number and the supported media types along with the header and
 * locale. The response returns a fraud check status code and disclaimers. Neither class has a base
 * type or an Ext wrapper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class FraudCheckRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
        public string DeviceId { get; set; }
        public string EndUserIPAddress { get; set; }
        public string EnrollmentNumber { get; set; }
        /// <summary>
        /// This is written as a SupportedMediaTypes wrapper with one MediaType child per string.
        /// That differs from GetEnrollmentInformationRequest, which uses a SupportedMediaTypes
        /// object.
        /// </summary>
        [XmlArrayItem("MediaType", IsNullable = false)]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<String>))]
        public List<string> SupportedMediaTypes { get; set; }
    }

    public class FraudCheckResponse
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response { get; set; }
        public string FraudCheckStatusCode { get; set; }
        [XmlElement("Disclaimer")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<String>))]
        public List<string> Disclaimer { get; set; }
    }
}
