/*
 * Unwraps the service upgrade reply, held under the JSON key "response".
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceServiceUpgradeResponse
    {
        [JsonProperty("response")]
        public McclServiceUpgradeResponse McclServiceUpgradeResponse { get; set; }
    }
}
