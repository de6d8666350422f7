/*
 * Unwraps the re-deliver reply, whose payload sits under the JSON key "response".
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceReDeliverToMyAddressResponse
    {
        [JsonProperty("response")]
        public ReDeliverToMyAddressResponse ReDeliverToMyAddressResponse { get; set; }
    }
}
