/*
 * Request and response shapes for fetching delivery alert options. The request sends a header, a
 * locale and an application origin string. The response returns two code/description lists, one
 * for alert types and one for send-by channels, plus disclaimers. Neither class derives from
 * WebServiceRequest, and there is no Ext wrapper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetDeliveryAlertOptionsRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }

        public MCELocaleType Locale { get; set; }

        public string ApplicationOrigin { get; set; }
    }

    public class GetDeliveryAlertOptionsResponse
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response { get; set; }

        /// <summary>
        /// XmlArrayItem keeps the list inside a wrapper element named AlertTypes, with one
        /// AlertType child per entry. IsNullable false means null entries get no xsi:nil element.
        /// </summary>
        [XmlArrayItem("AlertType", IsNullable = false)]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<MCECodeDescriptionType>))]
        public List<MCECodeDescriptionType> AlertTypes { get; set; }

        /// <summary>
        /// This uses the same wrapped layout: a SendByList element containing SendBy children.
        /// </summary>
        [XmlArrayItem("SendBy", IsNullable = false)]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<MCECodeDescriptionType>))]
        public List<MCECodeDescriptionType> SendByList { get; set; }

        [XmlElement("Disclaimer")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<String>))]
        public List<string> Disclaimer { get; set; }
    }
}
