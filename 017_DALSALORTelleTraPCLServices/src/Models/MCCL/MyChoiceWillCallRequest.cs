/*
 * Will-call intercept request that adds a delivery date carried as plain text.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceWillCallRequest : InterceptRequest
    {
        [JsonProperty("deliveryDate")]
        public string DeliveryDate { get; set; }
    }
}
