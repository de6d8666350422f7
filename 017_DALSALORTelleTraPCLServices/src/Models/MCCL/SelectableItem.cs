/*
 * A choice entry with an ID, a display value and a flag for waived authorization. The flag is
 * false when its key is absent.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class SelectableItem
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("authorizationWaived")]
        public bool AuthorizationWaived { get; set; }
    }
}
