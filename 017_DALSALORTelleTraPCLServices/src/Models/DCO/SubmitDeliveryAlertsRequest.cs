/*
 * Request body derived from WebServiceRequest for delivery alerts on one tracking number. It holds
 * the shared Request header, the locale, the tracking number, a list of DeliveryAlertsType
 * entries, and a string flag for applying the alerts to every package in the shipment. Values are
 * stored as given, with no checks.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

#pragma warning disable 1591
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{

    public class SubmitDeliveryAlertsRequest : WebServiceRequest
    {
        private RequestType requestField;

        private string localeField;

        private string trackingNumberField;

        private List<DeliveryAlertsType> deliveryAlertsField;

        /// <summary>
        /// String flag, not bool; this class stores it without giving it any meaning.
        /// </summary>
        private string applyToAllPackagesInShipmentField;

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
        /// XmlElement makes each entry a repeated DeliveryAlerts element with no wrapper. With no
        /// JsonConverter attribute on this property, Json.NET uses its default list handling here,
        /// unlike the list properties in the other models in this folder.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryAlerts")]
        public List<DeliveryAlertsType> DeliveryAlerts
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

        public string ApplyToAllPackagesInShipment
        {
            get
            {
                return this.applyToAllPackagesInShipmentField;
            }
            set
            {
                this.applyToAllPackagesInShipmentField = value;
            }
        }
    }
}
#pragma warning restore 1591
