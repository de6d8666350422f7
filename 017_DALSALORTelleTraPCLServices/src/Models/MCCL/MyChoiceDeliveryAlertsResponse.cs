/*
 * Stands alone without the consolidator base, holding alerts, their eligibility, a multipiece
 * flag, an SMS phone list and an AlertsResponse under response.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceDeliveryAlertsResponse 
    {
        [JsonProperty("deliveryAlerts")]
        public List<DeliveryAlert> DeliveryAlerts { get; set; }
        [JsonProperty("deliveryAlertsEligibility")]
        public MyChoiceEligibility DeliveryAlertsEligibility { get; set; }
        [JsonProperty("multipiece")]
        public bool Multipiece { get; set; }
        [JsonProperty("phoneList")]
        public List<SmsPhoneInfo> PhoneList { get; set; }
        /// <summary>
        /// Uses the same AlertsResponse type that GetAvailableDeliveryAlertsResponse exposes as
        /// Response.
        /// </summary>
        [JsonProperty("response")]
        public AlertsResponse DeliveryAlertResponse { get; set; }
    }
}
