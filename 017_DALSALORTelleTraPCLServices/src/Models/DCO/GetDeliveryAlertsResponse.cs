/*
 * Holds a delivery alerts reply: the shared ResponseType, the alert list, an eligibility object, a
 * phone list and a multipiece indicator string. Both lists carry a JsonConverter naming
 * JsonWebServiceResponseConvert with their item type, so Json.NET hands them to that converter,
 * and no member sets an XML name.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class GetDeliveryAlertsResponse
    {
        private ResponseType responseField;

        private System.Collections.Generic.List<DeliveryAlertsType> deliveryAlertsField;

        private DeliveryAlertsEligibility deliveryAlertsEligibilityField;

        private System.Collections.Generic.List<string> phoneListField;

        private string multipieceIndicatorField;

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

        /// <summary>
        /// Without XmlElement, XmlSerializer wraps this list in one DeliveryAlerts element and
        /// names each item DeliveryAlertsType, unlike the flat layout used for the same list in
        /// GetDeliveryAlertsRequest.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<DeliveryAlertsType>))]
        public System.Collections.Generic.List<DeliveryAlertsType> DeliveryAlerts
        {
            get
            {
                return this.deliveryAlertsField;
            }
            set
            {
                this.deliveryAlertsField = value;
            }
        }

        public DeliveryAlertsEligibility DeliveryAlertsEligibility
        {
            get
            {
                return this.deliveryAlertsEligibilityField;
            }
            set
            {
                this.deliveryAlertsEligibilityField = value;
            }
        }

        /// <summary>
        /// The converter is instantiated for string items here, so it handles plain values as well
        /// as model types.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        public System.Collections.Generic.List<string> PhoneList
        {
            get
            {
                return this.phoneListField;
            }
            set
            {
                this.phoneListField = value;
            }
        }

        public string MultipieceIndicator
        {
            get
            {
                return this.multipieceIndicatorField;
            }
            set
            {
                this.multipieceIndicatorField = value;
            }
        }
    }
}
