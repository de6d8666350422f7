/*
 * Response model for delivery alert data; it adds JSON-mapped fields to the members
 * InterceptResponse already has.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{   
    /// <summary>
    /// Intercept response serialization/deserialization class
    /// </summary>
    public class AlertsResponse : InterceptResponse
    {
        [JsonProperty("transId")]
        public string TransId { get; set; }
        [JsonProperty("statusMsg")]
        public string StatusMsg { get; set; }
        [JsonProperty("addrToken")]
        public string AddrToken { get; set; }
        [JsonProperty("multipiece")]
        public bool Multipiece { get; set; }
        /// <summary>
        /// DeliveryAlerts and AllDeliveryAlerts share the DeliveryAlert element type but are filled
        /// from separate keys, so one may be null while the other holds items.
        /// </summary>
        [JsonProperty("deliveryAlerts")]
        public List<DeliveryAlert> DeliveryAlerts { get; set; }
        [JsonProperty("phoneList")]
        public List<PhoneList> PhoneList { get; set; }
        [JsonProperty("deliveryAlertsEligibility")]
        public DeliveryAlertsEligibility DeliveryAlertsEligibility { get; set; }
        [JsonProperty("allDeliveryAlerts")]
        public List<DeliveryAlert> AllDeliveryAlerts { get; set; }
        /// <summary>
        /// A plain bool, so a missing key reads as false.
        /// </summary>
        [JsonProperty("mycagreementUptoDate")]
        public bool MycagreementUptoDate { get; set; }
    }
}
