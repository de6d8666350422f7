/*
 * Delivery window request that pairs a DeliveryWindow with a PaymentContainer describing how the
 * change is paid.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceSubmitDeliveryWindowRequest : MyChoiceConsolidatorRequest
    {
        [JsonProperty("deliveryWindow")]
        public DeliveryWindow DeliveryWindow { get; set; }

        [JsonProperty("paymentContainer")]
        public PaymentContainer PaymentContainer { get; set; }
    }
}
