/*
 * Request and response shapes for reporting a package that was not received. The request carries
 * the header, a locale and DeliveryAttributes from the Package models. The response holds only the
 * common Response and disclaimers, so success or failure has to be read from Response.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Package;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class ReportNonReceivedPackageRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }

        public MCELocaleType Locale { get; set; }

        /// <summary>
        /// DeliveryAttributes comes from the Package namespace imported above, not from the
        /// Enrollment models.
        /// </summary>
        public DeliveryAttributes DeliveryAttributes { get; set; }
    }

    public class ReportNonReceivedPackageResponse
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response { get; set; }

        [XmlElement("Disclaimer")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<String>))]
        public List<string> Disclaimer { get; set; }
    }
}
