/*
 * Request and response shapes for obtaining a validation token for a delivery address. The request
 * sends the header, a locale and the address. The response returns the token as one string plus
 * disclaimers, and the Ext class nests the response under one property.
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
    public class GetValidationTokenRequest : WebServiceRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
        public MCEProfileAddressType DeliveryAddress { get; set; }
    }

    public class GetValidationTokenResponse
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response { get; set; }
        /// <summary>
        /// The token is kept as an opaque string and nothing here checks or parses it.
        /// </summary>
        public string ValidationToken { get; set; }
        [XmlElement("Disclaimer")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> Disclaimer { get; set; }
    }
    public class GetValidationTokenResponseExt : WebServiceResponseExt
    {
        public GetValidationTokenResponse GetValidationTokenResponse { get; set; }
    }
}
