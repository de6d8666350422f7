/*
 * Request and response shapes for listing available subcategories. Unlike the country call, the
 * request also sends a subcategory request object, an enrollment number and a user id. The
 * response returns a subcategory response code and an AvailableSubCategoryList beside the common
 * Response and disclaimers, and the Ext class nests the response.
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
    public class GetAvailableMCSubcategoriesRequest : WebServiceRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
        public MCESubcategoryRequestType SubcategoryRequest { get; set; }
        public string EnrollmentNumber { get; set; }
        /// <summary>
        /// Default XmlSerializer and Newtonsoft naming use the property name verbatim, so this is
        /// sent as lower-case userId while its sibling properties are Pascal-cased.
        /// </summary>
        public string userId { get; set; }
    }

    public class GetAvailableMCSubcategoriesResponse
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response { get; set; }
        public string SubcategoryResponseCode { get; set; }
        public AvailableSubCategoryList ListOfAvailableSubcategories { get; set; }
        [XmlElement("Disclaimer")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> Disclaimer { get; set; }
    }

    public class GetAvailableMCSubcategoriesResponseExt : WebServiceResponseExt
    {
        public GetAvailableMCSubcategoriesResponse GetAvailableMCSubcategoriesResponse { get; set; }
    }
}
