/*
 * Request and response shapes for fetching authentication methods for a delivery address. The
 * request pairs the common header with a locale and an address. The response returns the common
 * Response, an AuthenticationMethods object and disclaimer lines, and the Ext class nests that
 * response under one property.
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
    public class GetAuthenticationMethodsRequest : WebServiceRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
        public MCEProfileAddressType DeliveryAddress { get; set; }
    }

    public class GetAuthenticationMethodsResponse
    {
        /// <summary>
        /// This Response has no namespace attribute, so XmlSerializer reads and writes it in the
        /// class's default namespace, unlike the common namespace used by Request in the request
        /// class.
        /// </summary>
        public ResponseType Response { get; set; }
        public AuthenticationMethods AuthenticationMethodsList { get; set; }
        [XmlElement("Disclaimer")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> Disclaimer { get; set; }
    }

    public class GetAuthenticationMethodsResponseExt : WebServiceResponseExt
    {
        public GetAuthenticationMethodsResponse GetAuthenticationMethodsResponse { get; set; }
    }
}
