/*
 * Describes one entity matched during enrollment: its id, number, status, type, value and
 * verification method are strings under camelCase JSON keys.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MYCWS
{
    public class MYCMatchingEntityType
    {
        /// <summary>
        /// CountryDialCode and DeliveryMethod are typed object, so any JSON value there is accepted
        /// and left untyped.
        /// </summary>
        [JsonProperty("countryDialCode")]
        public object CountryDialCode { get; set; }
        [JsonProperty("deliveryMethod")]
        public object DeliveryMethod { get; set; }
        [JsonProperty("entityId")]
        public string EntityId { get; set; }
        [JsonProperty("entityNumber")]
        public string EntityNumber { get; set; }
        [JsonProperty("entityStatus")]
        public string EntityStatus { get; set; }
        [JsonProperty("entityType")]
        public string EntityType { get; set; }
        [JsonProperty("entityValue")]
        public string EntityValue { get; set; }
        [JsonProperty("entityVerficationMethod")]
        public string EntityVerficationMethod { get; set; }
    }
}
