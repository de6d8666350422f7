/*
 * Request body of seven string fields. Each JsonProperty name matches its property name exactly,
 * so the JSON keys stay camelCase even if a property is renamed.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class BICRequest
    {
        [JsonProperty("trackingNumber")]
        public string trackingNumber { get; set; }

        [JsonProperty("deliveryStatusDescription")]
        public string deliveryStatusDescription { get; set; }

        [JsonProperty("destinationStreetAddress")]
        public string destinationStreetAddress { get; set; }

        [JsonProperty("lockerDirections")]
        public string lockerDirections { get; set; }

        /// <summary>
        /// pickupByDate is sent as a string, so the caller decides its date format.
        /// </summary>
        [JsonProperty("pickupByDate")]
        public string pickupByDate { get; set; }

        [JsonProperty("uapAddress")]
        public string uapAddress { get; set; }

        [JsonProperty("additionalInstructions")]
        public string additionalInstructions { get; set; }

    }
}
