/*
 * Models an address book entry for JSON exchange and nests a typed AddressInformation under the
 * addressInfo key. AddressEntry, by contrast, keeps that key as a raw object.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class AddressBookEntry
    {
        [JsonProperty("imsAddrIdentifier")]
        public string ImsAddrIdentifier { get; set; }
        [JsonProperty("addressNickName")]
        public string AddressNickName { get; set; }
        [JsonProperty("addressInfo")]
        public AddressInformation AddressInfo { get; set; }
        [JsonProperty("nameOrCompanyName")]
        public string NameOrCompanyName { get; set; }
        [JsonProperty("contactName")]
        public string ContactName { get; set; }
        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }
        [JsonProperty("phoneExt")]
        public string PhoneExt { get; set; }
        [JsonProperty("emailAddress")]
        public string EmailAddress { get; set; }
        /// <summary>
        /// JsonIgnore keeps AddressType out of both serialization and deserialization. It never
        /// reaches the wire or comes from it, so code must set it.
        /// </summary>
        [JsonIgnore]
        public AddressType AddressType { get; set; }
    }
}
