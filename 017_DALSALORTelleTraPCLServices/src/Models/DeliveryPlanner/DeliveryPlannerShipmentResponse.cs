/*
 * Groups shipments into three separate lists, inbound, history and reminder, alongside an address
 * token string. All three lists carry the same XML and JSON attributes, so they serialize alike.
 * The class never fills or merges the lists itself.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class DeliveryPlannerShipmentResponse 
    {
        
        private string addressTokenField;
        
        private List<ShipmentType> inboundShipmentsField;
        
        private List<ShipmentType> historyShipmentsField;
        
        private List<ShipmentType> reminderShipmentsField;

        public string AddressToken
        {
            get
            {
                return this.addressTokenField;
            }
            set
            {
                this.addressTokenField = value;
            }
        }

        /// <summary>
        /// Repeated InboundShipments elements, with no container, fill this list. IsNullable=false
        /// means a null list is left out of the XML output instead of being written as an xsi:nil
        /// element. JSON goes through the named converter.
        /// </summary>
        [XmlElement("InboundShipments", IsNullable=false)]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ShipmentType>))]
        public List<ShipmentType> InboundShipments
        {
            get
            {
                return this.inboundShipmentsField;
            }
            set
            {
                this.inboundShipmentsField = value;
            }
        }

        /// <summary>
        /// Same mapping as InboundShipments, under the HistoryShipments element name.
        /// </summary>
        [XmlElement("HistoryShipments", IsNullable=false)]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ShipmentType>))]
        public List<ShipmentType> HistoryShipments
        {
            get
            {
                return this.historyShipmentsField;
            }
            set
            {
                this.historyShipmentsField = value;
            }
        }

        [XmlElement("ReminderShipments", IsNullable=false)]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ShipmentType>))]
        public List<ShipmentType> ReminderShipments
        {
            get
            {
                return this.reminderShipmentsField;
            }
            set
            {
                this.reminderShipmentsField = value;
            }
        }
    }
}
