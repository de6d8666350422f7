/*
 * Extends the consolidator request with a list of DeliveryAlert entries and an apply-to-shipment
 * flag.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceDeliveryAlertsRequest : MyChoiceConsolidatorRequest
    {
        [JsonProperty("deliveryAlerts")]
        public List<DeliveryAlert> DeliveryAlerts { get; set; }

        [JsonProperty("applyToShipment")]
        public bool ApplyToShipment { get; set; }

        /// <summary>
        /// An int that defaults to zero when not set and is then sent as 0.
        /// </summary>
        [JsonProperty("retrievedAlertTypes")]
        public int RetrievedAlertTypes { get; set; }
    }
}
