/*
 * Request body built on WebServiceRequest that pairs the shared request header with a
 * RequestDataType payload.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class DeliveryPlannerDataRequest : WebServiceRequest
    {
        private RequestType requestField;

        private RequestDataType requestDataField;

        /// <summary>
        /// Only this property is placed in the common schema namespace named in the attribute.
        /// RequestData carries no namespace override.
        /// </summary>
        [XmlElement(Namespace = "http://www.carrier.example/XMLSchema/XOLTWS/Common/v1.0")]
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

        public RequestDataType RequestData
        {
            get
            {
                return this.requestDataField;
            }
            set
            {
                this.requestDataField = value;
            }
        }
    }
}
