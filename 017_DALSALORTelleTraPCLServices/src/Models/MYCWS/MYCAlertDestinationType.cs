/*
 * One destination for a delivery alert. It holds the send-by channel and its description, the
 * target addresses, the locale and the name, all under camelCase JSON keys.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MYCWS
{
    public class MYCAlertDestinationType
    {
        [JsonProperty("locale")]
        public string Locale { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// RemoveDestination is a plain bool, so a payload without the key reads as false.
        /// </summary>
        [JsonProperty("removeDestination")]
        public bool RemoveDestination { get; set; }
        [JsonProperty("sendBy")]
        public string SendBy { get; set; }
        [JsonProperty("sendByDescription")]
        public string SendByDescription { get; set; }
        [JsonProperty("sendTo")]
        public string[] SendTo { get; set; }
    }
}
