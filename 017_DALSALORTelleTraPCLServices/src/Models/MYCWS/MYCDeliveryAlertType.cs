/*
 * One alert type, with its description and the destinations it is sent to, bound to JSON by
 * camelCase keys. AlertDestinations stays null when its key is absent.
 */
using Newtonsoft.Json;
using System;

namespace DALSALOR.TelleTra.PCL.Services.Models.MYCWS
{
    public class MYCDeliveryAlertType
    {
        [JsonProperty("alertDestinations")]
        public MYCAlertDestinationType[] AlertDestinations { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
        [JsonProperty("typeDescription")]
        public string TypeDescription { get; set; }
    }
}
