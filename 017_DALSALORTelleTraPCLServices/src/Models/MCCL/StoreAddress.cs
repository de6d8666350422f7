/*
 * Store address read from JSON. Besides the usual lines, city, state, postal code and country
 * code, it holds name parts, a floor, a location ID and an activity number.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class StoreAddress
    {
        [JsonProperty("addressLine1")]
        public string AddressLine1 { get; set; }

        [JsonProperty("addressLine2")]
        public string AddressLine2 { get; set; }

        [JsonProperty("addressLine3")]
        public string AddressLine3 { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("postalCode")]
        public string PostalCode { get; set; }

        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }

        [JsonProperty("buildingFloor")]
        public string BuildingFloor { get; set; }

        [JsonProperty("publicLocationId")]
        public string PublicLocationId { get; set; }

        [JsonProperty("firstName")]
        public string FirstName { get; set; }

        [JsonProperty("lastName")]
        public string LastName { get; set; }

        [JsonProperty("activitySLICNumber")]
        public string ActivitySLICNumber { get; set; }

        /// <summary>
        /// A flag set independently of ParsedStreetAddress, which stays false when its key is
        /// absent.
        /// </summary>
        [JsonProperty("streetAddressParsedIndicator")]
        public bool StreetAddressParsedIndicator { get; set; }

        /// <summary>
        /// Typed as object, so Json.NET fills it with a JObject, a JArray or a plain value,
        /// depending on the JSON. Callers must cast or convert it before use.
        /// </summary>
        [JsonProperty("parsedStreetAddress")]
        public object ParsedStreetAddress { get; set; }
    }
}
