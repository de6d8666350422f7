/*
 * Adds an AlertsResponse under the response key to the inherited InterceptResponse fields.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class GetAvailableDeliveryAlertsResponse : InterceptResponse
    {
        [JsonProperty("response")]
        public AlertsResponse Response { get; set; }
    }
}
