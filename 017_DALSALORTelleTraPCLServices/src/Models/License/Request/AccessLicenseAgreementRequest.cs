using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.License.Type;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.License.Request
{
    /// <summary>
    /// Data transaction object for Access License Agreement
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRoot(IsNullable = false)]
    public class AccessLicenseAgreementRequest : WebServiceRequest
    {
        /// <summary>
        /// Request property
        /// </summary>
        [XmlElement]
        public SoapRequestType Request { get; set; }

        /// <summary>
        /// DeveloperLicense
        /// </summary>
        [XmlElement]
        public string DeveloperLicenseNumber { get; set; }

        /// <summary>
        /// AccessLicenseProfile object
        /// </summary>
        [XmlElement]
        public AccessLicenseProfile AccessLicenseProfile { get; set; }

        /// <summary>
        /// OnLineTools objects
        /// </summary>
        [XmlElement("OnLineTool")]
        public List<OnLineTool> OnLineTools { get; set; }
    }
}
