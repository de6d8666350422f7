/*
 * Request that carries the supported media types, a type taken from the enrollment models
 * namespace.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

namespace DALSALOR.TelleTra.PCL.Services.Models.MYCWS
{
    public class CompleteNameAddressRequest
    {
        [System.Xml.Serialization.XmlElement]
        public SupportedMediaTypes SupportedMediaTypes { get; set; }
    }
}
