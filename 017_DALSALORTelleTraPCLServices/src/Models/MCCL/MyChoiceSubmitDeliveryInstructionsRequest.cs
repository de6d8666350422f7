/*
 * Delivery instructions request that adds a notification request type string and a
 * DeliveryInstructions object to MyChoiceConsolidatorRequest's members. Both stay null until set.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceSubmitDeliveryInstructionsRequest : MyChoiceConsolidatorRequest
    {
        [JsonProperty("notificationRequestType")]
        public string NotificationRequestType { get; set; }

        [JsonProperty("deliveryInstructions")]
        public DeliveryInstructions DeliveryInstructions { get; set; }
    }
}
