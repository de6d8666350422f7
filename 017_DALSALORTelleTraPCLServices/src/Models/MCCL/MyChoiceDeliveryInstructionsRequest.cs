/*
 * Extends the consolidator request with flags asking for CDW count info and times, plus an
 * optional promo code.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceDeliveryInstructionsRequest : MyChoiceConsolidatorRequest
    {
        /// <summary>
        /// The property RequestCDWInfo maps to the JSON key requestCDWCountInfo, so search by the
        /// key string.
        /// </summary>
        [JsonProperty("requestCDWCountInfo")]
        public bool RequestCDWInfo { get; set; }

        [JsonProperty("requestCDWTimes")]
        public bool RequestCDWTimes { get; set; }

        [JsonProperty("premiumUpgradeCDWComboPromoCode")]
        public string PremiumUpgradeCDWComboPromoCode { get; set; }
    }
}
