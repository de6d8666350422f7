/*
 * SMS phone number with a country code. The JSON key is the short "cntryCode", while the property
 * is named CountryCode.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class SmsPhoneInfo
    {
        [JsonProperty("cntryCode")]
        public string CountryCode { get; set; }

        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }
    }
}
