/*
 * Request shape for fetching pre-authentication data. Besides the header and locale, it sends an
 * entry point, an enrollment number, an address token, an event id and the media types the client
 * supports.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetPreAuthenticationDataRequest : WebServiceRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
        public string EntryPoint { get; set; }
        public string EnrollmentNumber { get; set; }
        public string AddressToken { get; set; }
        public string EventId { get; set; }
        /// <summary>
        /// The media types are serialized as a SupportedMediaTypes wrapper holding one MediaType
        /// element per string, and null entries are omitted.
        /// </summary>
        [XmlArrayItem("MediaType", IsNullable = false)]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> SupportedMediaTypes { get; set; }
    }
}
