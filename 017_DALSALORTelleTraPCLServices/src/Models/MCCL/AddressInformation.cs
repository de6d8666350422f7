/*
 * Flat postal address record bound to JSON by the camelCase keys in its JsonProperty attributes,
 * used as the typed addressInfo payload of AddressBookEntry. Every member is a string except
 * StreetAddressParsedIndicator and ParsedStreetAddress, so keys missing from a payload leave those
 * strings null instead of failing.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class AddressInformation
    {
        [JsonProperty("fullName")]
        public string FullName { get; set; }
        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }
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
        /// A non-nullable bool, so a payload without this key leaves it false, and false cannot be
        /// told apart from absent.
        /// </summary>
        [JsonProperty("streetAddressParsedIndicator")]
        public bool StreetAddressParsedIndicator { get; set; }
        /// <summary>
        /// Typed object, so any JSON shape under parsedStreetAddress is accepted and kept untyped.
        /// </summary>
        [JsonProperty("parsedStreetAddress")]
        public object ParsedStreetAddress { get; set; }
    }
}
