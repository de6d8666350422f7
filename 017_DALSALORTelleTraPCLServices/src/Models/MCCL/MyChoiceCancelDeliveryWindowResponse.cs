/*
 * Wraps a MyChoiceCancelWindowResponse under the response key, so both the outer and inner objects
 * carry consolidator status fields.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceCancelDeliveryWindowResponse : MyChoiceConsolidatorResponse
    {
        [JsonProperty("response")]
        public MyChoiceCancelWindowResponse MyChoiceCancelWindowResponse { get; set; }
    }
}
