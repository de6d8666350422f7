/*
 * Adds one RatingResponse, read from the response key, to the shared consolidator fields.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceChargesResponse : MyChoiceConsolidatorResponse
    {
        [JsonProperty("response")]
        public RatingResponse Response { get; set; }
    }
}
