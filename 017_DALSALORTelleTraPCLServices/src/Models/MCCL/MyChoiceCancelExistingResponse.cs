/*
 * Does not inherit the consolidator base; its only data is the CancelDeliveryResponse under the
 * response key.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceCancelExistingResponse
    {
        [JsonProperty("response")]
        public CancelDeliveryResponse CancelDeliveryResponse  { get; set;}
    }
}
