/*
 * Carries the same JSON keys as AddressBookEntry but types addressInfo as object. Newtonsoft
 * therefore reads that nested value as an untyped token, a JObject for a JSON object, instead of
 * binding it to AddressInformation. This type also has no AddressType member.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class AddressEntry
    {
        [JsonProperty("imsAddrIdentifier")]
        public string ImsAddrIdentifier { get; set; }
        [JsonProperty("addressNickName")]
        public string AddressNickName { get; set; }
        [JsonProperty("addressInfo")]
        public object AddressInfo { get; set; }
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
    }
}
