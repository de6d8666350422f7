/*
 * Intercept request that adds a delivery date, passed as a string with no parsing or format check.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceRescheduleDeliveryRequest : InterceptRequest
    {
        [JsonProperty("deliveryDate")]
        public string DeliveryDate { get; set; }
    }
}
