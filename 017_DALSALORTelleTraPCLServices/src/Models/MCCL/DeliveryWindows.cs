/*
 * Carries estimated, committed and confirmed delivery timing for a package, nested under
 * deliveryWindows in MyChoiceDeliveryInstructionsResponse.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class DeliveryWindows
    {
        /// <summary>
        /// All times and dates here are unparsed strings with no enforced format, so comparing or
        /// sorting them needs explicit parsing first.
        /// </summary>
        [JsonProperty("estDeliveryWindowStartTime")]
        public string EstDeliveryWindowStartTime { get; set; }

        [JsonProperty("estDeliveryWindowEndTime")]
        public string EstDeliveryWindowEndTime { get; set; }

        [JsonProperty("packageCommitTime")]
        public string PackageCommitTime { get; set; }

        /// <summary>
        /// Separate bool beside PackageCommitTime, and false when the key is missing.
        /// </summary>
        [JsonProperty("packageCommitTimeEOD")]
        public bool PackageCommitTimeEod { get; set; }

        [JsonProperty("confDeliveryWindowStartTime")]
        public string ConfDeliveryWindowStartTime { get; set; }

        [JsonProperty("confDeliveryWindowEndTime")]
        public string ConfDeliveryWindowEndTime { get; set; }

        /// <summary>
        /// Declared as object, so its JSON content stays loosely typed.
        /// </summary>
        [JsonProperty("confirmedDeliveryTimes")]
        public object ConfirmedDeliveryTimes { get; set; }

        [JsonProperty("packageDisplayInstructions")]
        public string PackageDisplayInstructions { get; set; }

        [JsonProperty("shipperNumber")]
        public string ShipperNumber { get; set; }

        [JsonProperty("deliveryDate")]
        public string DeliveryDate { get; set; }

        /// <summary>
        /// Uses the same JSON keys as DeliveryWindowResponse, so both classes can read CDW counts
        /// from their own payloads.
        /// </summary>
        [JsonProperty("remainingCDWCount")]
        public string RemainingCdwCount { get; set; }

        [JsonProperty("totalCDWCount")]
        public string TotalCdwCount { get; set; }

        /// <summary>
        /// Also an object, left untyped like ConfirmedDeliveryTimes.
        /// </summary>
        [JsonProperty("premiumUpgradeCDWComboPromoInfo")]
        public object PremiumUpgradeCdwComboPromoInfo { get; set; }
    }
}
