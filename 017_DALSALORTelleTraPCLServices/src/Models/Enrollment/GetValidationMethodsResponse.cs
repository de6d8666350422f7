/*
 * Request and response shapes for fetching validation methods for a delivery address. The request
 * pairs the header and locale with the address. The response returns a ValidationMethods object
 * and disclaimers, and the Ext class nests the response.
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
    public class GetValidationMethodsRequest : WebServiceRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
        public MCEProfileAddressType DeliveryAddress { get; set; }
    }
    public class GetValidationMethodsResponse
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response { get; set; }
        /// <summary>
        /// ValidationMethods is a single object rather than a list here, so any repetition lives
        /// inside that type.
        /// </summary>
        public ValidationMethods ValidationMethodsList { get; set; }

        [XmlElement("Disclaimer")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> Disclaimer { get; set; }
    }
    public class GetValidationMethodsResponseExt : WebServiceResponseExt
    {
        public GetValidationMethodsResponse GetValidationMethodsResponse { get; set; }
    }
}
