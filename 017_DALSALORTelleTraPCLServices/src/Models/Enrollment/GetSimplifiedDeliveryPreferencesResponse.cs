/*
 * Request and response shapes for fetching simplified delivery preferences. The request sends only
 * the header and a locale. The response returns an account type, an image URL, a list of Delivery
 * entries, a list of OptionList entries and disclaimers. The Ext class nests the response under
 * one property.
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
    public class GetSimplifiedDeliveryPreferencesRequest : WebServiceRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
    }

    public class GetSimplifiedDeliveryPreferencesResponse
    {
        /// <summary>
        /// This Response has no namespace attribute, so it serializes in the default namespace
        /// instead of the common one.
        /// </summary>
        public ResponseType Response { get; set; }
        public string AccountType { get; set; }
        public string ImageURL { get; set; }
        /// <summary>
        /// The property shares its name with its element type, Delivery. Each unwrapped Delivery
        /// element becomes one entry, and null entries are not written.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<Delivery>))]
        [XmlElement("Delivery", IsNullable = false)]
        public List<Delivery> Delivery { get; set; }
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        [XmlElement("Disclaimer")]
        public List<string> Disclaimer { get; set; }

        /// <summary>
        /// Each OptionList element becomes one entry with no wrapper element. The property and
        /// element type share the name OptionList.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<OptionList>))]
        [XmlElement("OptionList", IsNullable = false)]
        public List<OptionList> OptionList { get; set; }
    }

    public class GetSimplifiedDeliveryPreferencesResponseExt : WebServiceResponseExt
    {
        public GetSimplifiedDeliveryPreferencesResponse GetSimplifiedDeliveryPreferencesResponse { get; set; }
    }
}
