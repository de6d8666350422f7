/*
 * Request and response shapes for the DeliverAllUAP charge call. They mirror the ADA charge types
 * field for field: locale and delivery address in, then a ChargeType and disclaimers out.
 * GetDeliverAllUAPChargeResponseExt nests the response under one property.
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
    public class GetDeliverAllUAPChargeRequest : WebServiceRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
        public MCEProfileAddressType DeliveryAddress { get; set; }
    }

    public class GetDeliverAllUAPChargeResponse
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response { get; set; }
        /// <summary>
        /// This is the same ChargeType used by the ADA charge response, so code that reads one
        /// charge can read the other.
        /// </summary>
        public ChargeType DeliverAllUAPCharge { get; set; }
        [XmlElement("Disclaimer")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> Disclaimer { get; set; }
    }

    public class GetDeliverAllUAPChargeResponseExt : WebServiceResponseExt
    {
        public GetDeliverAllUAPChargeResponse GetDeliverAllUAPChargeResponse { get; set; }
    }

}
