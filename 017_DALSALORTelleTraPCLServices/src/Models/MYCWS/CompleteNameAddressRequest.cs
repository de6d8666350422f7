using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

namespace DALSALOR.TelleTra.PCL.Services.Models.MYCWS
{
    public class CompleteNameAddressRequest
    {
        /// <summary>
        /// XmlArrayItem applies only when the property is handled as a collection, so the element
        /// naming depends on how SupportedMediaTypes serializes.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("supportedMediaTypes", IsNullable = false)]
        public SupportedMediaTypes SupportedMediaTypes { get; set; }
    }
}
