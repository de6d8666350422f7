/*
 * Top-level response that carries the shared response header alongside two independent bodies, an
 * enrollment response and a shipment response. Each body is a plain property that stays null when
 * the payload omits its element, so callers need to check whichever one they expect before reading
 * it.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class DeliveryPlannerDataResponse 
    {

        private ResponseType responseField;

        private DeliveryPlannerEnrollmentResponse deliveryPlannerEnrollmentResponseField;

        private DeliveryPlannerShipmentResponse deliveryPlannerShipmentResponseField;

        /// <summary>
        /// Serialized in the common schema namespace given in the attribute, unlike the two body
        /// properties.
        /// </summary>
        [XmlElement(Namespace = "http://www.carrier.example/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }

        public DeliveryPlannerEnrollmentResponse DeliveryPlannerEnrollmentResponse
        {
            get
            {
                return this.deliveryPlannerEnrollmentResponseField;
            }
            set
            {
                this.deliveryPlannerEnrollmentResponseField = value;
            }
        }

        public DeliveryPlannerShipmentResponse DeliveryPlannerShipmentResponse
        {
            get
            {
                return this.deliveryPlannerShipmentResponseField;
            }
            set
            {
                this.deliveryPlannerShipmentResponseField = value;
            }
        }
    }
}
