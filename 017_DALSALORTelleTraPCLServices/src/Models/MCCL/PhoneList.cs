/*
 * Phone entry pairing a country code with the number, both held as strings.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class PhoneList
    {
        [JsonProperty("cntryCode")]
        public string CntryCode { get; set; }

        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }
    }
}
