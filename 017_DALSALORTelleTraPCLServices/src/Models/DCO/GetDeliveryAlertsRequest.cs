/*
 * Carries a delivery alerts request: locale, tracking number, a list of alert entries and two
 * string flags, on top of WebServiceRequest. Each property only reads or writes its backing field,
 * so neither flag is parsed and the list may be null, empty or hold any number of entries.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class GetDeliveryAlertsRequest : WebServiceRequest
    {

        private RequestType requestField;

        private string localeField;

        private string trackingNumberField;

        private System.Collections.Generic.List<DeliveryAlertsType> deliveryAlertsField;

        private string applyToShipmentIndicatorField;

        private string retrieveAlertField;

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

        public string Locale
        {
            get
            {
                return this.localeField;
            }
            set
            {
                this.localeField = value;
            }
        }

        public string TrackingNumber
        {
            get
            {
                return this.trackingNumberField;
            }
            set
            {
                this.trackingNumberField = value;
            }
        }

        /// <summary>
        /// XmlElement writes each DeliveryAlertsType as a separate DeliveryAlerts element inside
        /// the request; GetDeliveryAlertsResponse has no such attribute, so the same list is laid
        /// out differently when that reply is written as XML.
        /// </summary>
        [XmlElement("DeliveryAlerts")]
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

        /// <summary>
        /// A string indicator, not a bool, with no default.
        /// </summary>
        public string ApplyToShipmentIndicator
        {
            get
            {
                return this.applyToShipmentIndicatorField;
            }
            set
            {
                this.applyToShipmentIndicatorField = value;
            }
        }

        /// <summary>
        /// Also a string; this class gives its values no meaning.
        /// </summary>
        public string RetrieveAlert
        {
            get
            {
                return this.retrieveAlertField;
            }
            set
            {
                this.retrieveAlertField = value;
            }
        }
    }
}
