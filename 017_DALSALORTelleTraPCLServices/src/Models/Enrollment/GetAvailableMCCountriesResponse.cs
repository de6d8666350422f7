/*
 * Request and response shapes for listing available countries. The request carries only the common
 * header and a locale. The response adds a country response code and an AvailableCountryType list
 * beside the common Response and disclaimers. The Ext class wraps the response for callers that
 * expect the WebServiceResponseExt shape.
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
    public class GetAvailableMCCountriesRequest : WebServiceRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
    }

    public class GetAvailableMCCountriesResponse
    {
        /// <summary>
        /// The namespace must match the incoming element exactly; XmlSerializer skips an element in
        /// another namespace, which leaves Response null without any error.
        /// </summary>
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response { get; set; }
        public string CountryResponseCode { get; set; }
        public AvailableCountryType ListOfAvailableCountries { get; set; }
        [XmlElement("Disclaimer")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> Disclaimer { get; set; }
    }

    public class GetAvailableMCCountriesResponseExt : WebServiceResponseExt
    {
        public GetAvailableMCCountriesResponse GetAvailableMCCountriesResponse { get; set; }
    }   
}
