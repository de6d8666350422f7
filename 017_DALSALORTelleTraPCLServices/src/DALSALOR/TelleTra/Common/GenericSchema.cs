using Newtonsoft.Json;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.Common
{
    [XmlType(AnonymousType = true, Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Error/v1.1")]
    [XmlRoot(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Error/v1.1", IsNullable = false)]
    [GeneratedCode("System.Xml", "4.0.30319.33440")]
    [DebuggerStepThrough]
    public class SoapErrors
    {
        [XmlIgnore]
        public List<DALSALOR.TelleTra.PCL.Services.Models.Common.SoapErrorDetail> ErrorDetail
        {
            get
            {
                return !InnerErrorDetail.Any() ? this.InnerLoginErrorDetail : this.InnerErrorDetail;
            }
        }

        [XmlElement("ErrorDetail", Namespace = "http://www.dalsalor.com/schema/xpci/1.0/error")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public List<DALSALOR.TelleTra.PCL.Services.Models.Common.SoapErrorDetail> InnerErrorDetail { get; set; }

        [XmlElement("ErrorDetail", Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Error/v1.1")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public List<DALSALOR.TelleTra.PCL.Services.Models.Common.SoapErrorDetail> InnerLoginErrorDetail { get; set; }
    }

    //
    // Summary:
    //     This is access license web service response class
    public class AccessLicenseResponse : WebServiceResponse
    {
        private PCL.Services.Models.Common.ResponseType responseField;

        private string accessLicenseNumber;

        //
        // Summary:
        //     This is response property of access license web service. Gets or sets the response
        //     of access license web service response class
        public PCL.Services.Models.Common.ResponseType ResponseField
        {
            get
            {
                return responseField;
            }
            set
            {
                responseField = value;
            }
        }

        //
        // Summary:
        //     This is AccessLicenseNumber property of access license web service. Get or set
        //     response AccessLicenseNumber
        public string AccessLicenseNumber
        {
            get
            {
                return accessLicenseNumber;
            }
            set
            {
                accessLicenseNumber = value;
            }
        }
    }

    public class TransportationPickUpScheduleType
    {
        [JsonConverter(typeof(PCL.Services.Utilities.JsonWebServiceResponseConvert<PCL.Services.Models.Locator.PickUpType>))]
        public List<PCL.Services.Models.Locator.PickUpType> PickUp { get; set; }
    }
}
