/*
 * Request and response shapes for fetching the leave-at list. The request adds a driver release
 * indicator and a request type string to the header and locale. The response returns a
 * LeaveAtListType and disclaimers, and the Ext class nests the response under one property.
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
    public class GetLeaveAtListRequest : WebServiceRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
        public string DriverReleaseIndicator { get; set; }
        /// <summary>
        /// This string property is separate from the RequestType class used by Request above.
        /// Renaming either needs care, because both serialize under names that differ only by the
        /// element they belong to.
        /// </summary>
        public string RequestType { get; set; }
    }

    public class GetLeaveAtListResponse
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response { get; set; }
        public LeaveAtListType LeaveAtDetailList { get; set; }
        [XmlElement("Disclaimer")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> Disclaimer { get; set; }
    }

    public class GetLeaveAtListResponseExt : WebServiceResponseExt
    {
        public GetLeaveAtListResponse GetLeaveAtListResponse { get; set; }
    }
}
