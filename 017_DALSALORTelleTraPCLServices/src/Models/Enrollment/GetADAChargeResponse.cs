/*
 * Request and response shapes for the ADA charge call, serialized by XmlSerializer and
 * Newtonsoft.Json. The request sends the common Request header, a locale and a delivery address.
 * The response returns the common Response, a charge and any disclaimer strings.
 * GetADAChargeResponseExt nests the response under a single property.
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
    public class GetADAChargeRequest : WebServiceRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
        public MCEProfileAddressType DeliveryAddress { get; set; }
    }

    public class GetADAChargeResponse
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response { get; set; }
        public ChargeType ADACharge { get; set; }
        /// <summary>
        /// XmlElement on a list writes each string as its own repeated Disclaimer element, with no
        /// wrapping element around them.
        /// </summary>
        [XmlElement("Disclaimer")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> Disclaimer { get; set; }
    }

    /// <summary>
    /// Under default Newtonsoft naming the nested object's key is the property name, so renaming
    /// the property changes what is read and written.
    /// </summary>
    public class GetADAChargeResponseExt : WebServiceResponseExt
    {
        public GetADAChargeResponse GetADAChargeResponse { get; set; }
    }
}
