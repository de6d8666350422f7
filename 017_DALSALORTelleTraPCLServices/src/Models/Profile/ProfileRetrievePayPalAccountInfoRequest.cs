/*
 * Request body for stored PayPal account details; it derives from WebServiceRequest, and its only
 * own member is the shared request header, serialized in the namespace given in the attribute.
 */
using System.Xml.Serialization;

using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileRetrievePayPalAccountInfoRequest : WebServiceRequest
    {
        private RequestType requestField;

        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request
        {
            get
            {
                return this.requestField;
            }
            set
            {
                this.requestField = value;
            }
        }
    }
}
