/*
 * Request shape for fetching one enrollment's information. It sends the common header and a locale
 * along with the enrollment number, an address token and the media types the client supports.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Response;


namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetEnrollmentInformationRequest : WebServiceRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
        public string EnrollmentNumber { get; set; }
        public string AddressToken { get; set; }
        public SupportedMediaTypes SupportedMediaTypes { get; set; }
    }
}
