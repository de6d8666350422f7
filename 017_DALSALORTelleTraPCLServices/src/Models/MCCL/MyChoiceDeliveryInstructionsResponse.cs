/*
 * Combines delivery instructions, delivery windows, DCO option info and eligibility with the
 * shared consolidator fields.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceDeliveryInstructionsResponse : MyChoiceConsolidatorResponse
    {
        [JsonProperty("deliveryInstructions")]
        public DeliveryInstructions DeliveryInstructions { get; set; }

        [JsonProperty("deliveryWindows")]
        public DeliveryWindows DeliveryWindows { get; set; }

        /// <summary>
        /// DCOOptionInfo maps from the key dcoOptionInfo; each nested object here is null when its
        /// key is absent.
        /// </summary>
        [JsonProperty("dcoOptionInfo")]
        public DcoOptionInfo DCOOptionInfo { get; set; }

        /// <summary>
        /// Kept as a raw string code.
        /// </summary>
        [JsonProperty("deliveryInstructionRemovedCode")]
        public string DeliveryInstructionRemovedCode { get; set; }

        [JsonProperty("myChoiceEligibility")]
        public MyChoiceEligibility MyChoiceEligibility { get; set; }
    }
}
