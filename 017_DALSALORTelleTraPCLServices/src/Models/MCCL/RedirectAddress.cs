/*
 * Redirect address holding a nickname, address details and contact data mapped from camelCase JSON
 * keys. It has the same members and keys as SearchAddress, so both read the same JSON shape.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class RedirectAddress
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

        /// <summary>
        /// The phone number and its extension stay separate strings and are not combined here.
        /// </summary>
        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }

        [JsonProperty("phoneExt")]
        public string PhoneExt { get; set; }

        [JsonProperty("emailAddress")]
        public string EmailAddress { get; set; }
    }
}
