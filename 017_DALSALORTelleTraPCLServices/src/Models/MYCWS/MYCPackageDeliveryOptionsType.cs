/*
 * Holds preferred and alternate delivery choices, each typed object. Newtonsoft accepts any JSON
 * value there, whether null, string, number or nested object, and keeps it untyped for the caller
 * to inspect.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MYCWS
{
    public class MYCPackageDeliveryOptionsType
    {
        [JsonProperty("alternateAccessPointId")]
        public object AlternateAccessPointId { get; set; }
        [JsonProperty("alternateAccessPointIdType")]
        public object AlternateAccessPointIdType { get; set; }
        /// <summary>
        /// The key alternateUAPId maps onto AlternateUapId; the attribute fixes the exact key
        /// written on output.
        /// </summary>
        [JsonProperty("alternateUAPId")]
        public object AlternateUapId { get; set; }
        [JsonProperty("deliveryPreference")]
        public object DeliveryPreference { get; set; }
        [JsonProperty("preferredAccessPointId")]
        public object PreferredAccessPointId { get; set; }
        [JsonProperty("preferredAccessPointIdType")]
        public object PreferredAccessPointIdType { get; set; }
        [JsonProperty("preferredUAPId")]
        public object PreferredUapId { get; set; }
    }
}
