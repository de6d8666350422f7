/*
 * Extends MyChoiceConsolidatorResponse, so the shared status, error and enrollment fields arrive
 * alongside charge info and CDW counts.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class DeliveryWindowResponse : MyChoiceConsolidatorResponse
    {
        [JsonProperty("chargesInfo")]
        public ChargeInfo ChargesInfo { get; set; }

        /// <summary>
        /// Counts stay strings, so callers must parse them before doing arithmetic.
        /// </summary>
        [JsonProperty("remainingCDWCount")]
        public string RemainingCdwCount { get; set; }

        [JsonProperty("totalCDWCount")]
        public string TotalCdwCount { get; set; }
    }
}
