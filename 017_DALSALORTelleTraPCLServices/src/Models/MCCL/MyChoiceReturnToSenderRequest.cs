/*
 * Intercept request that adds a free-text reason for return, sent as a string.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceReturnToSenderRequest : InterceptRequest
    {
        [JsonProperty("reasonForReturn")]
        public string ReasonForReturn { get; set; }
    }
}
