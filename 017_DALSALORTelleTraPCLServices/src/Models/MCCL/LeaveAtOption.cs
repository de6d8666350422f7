/*
 * Represents one leave-at choice, an id and value pair with its own waiver flag, listed in
 * DeliveryInstructions.LeaveAtOptions.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class LeaveAtOption
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("authorizationWaived")]
        public bool AuthorizationWaived { get; set; }
    }
}
