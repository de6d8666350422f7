/*
 * Unwraps the delivery window reply from the JSON key "response".
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceSubmitDeliveryWindowResponse
    {
        [JsonProperty("response")]
        public DeliveryWindowResponse DeliveryWindowResponse { get; set; }
    }
}
