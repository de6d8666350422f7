/*
 * Extends InterceptRequest with the target DalsalorLocation and a NotificationAlert, both sent
 * under camelCase keys.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceDeliverToDalsalorRetailLocationRequest: InterceptRequest
    {
        [JsonProperty("dalsalorLocation")]
        public DalsalorLocation DalsalorLocation { get; set; }
        [JsonProperty("notificationAlert")]
        public NotificationAlert NotificationAlert { get; set; }
    }
}
