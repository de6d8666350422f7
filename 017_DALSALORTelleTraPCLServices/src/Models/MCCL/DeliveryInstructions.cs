/*
 * Holds the delivery-instruction block that MyChoiceDeliveryInstructionsResponse carries as
 * DeliveryInstructions. Newtonsoft binds each property to the camelCase JSON key named in its
 * JsonProperty attribute.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class DeliveryInstructions
    {
        [JsonProperty("leaveAtCode")]
        public string LeaveAtCode { get; set; }

        [JsonProperty("leaveAtDescription")]
        public string LeaveAtDescription { get; set; }

        /// <summary>
        /// Stays null, not an empty array, when the JSON omits leaveAtOptions, so check it before
        /// iterating.
        /// </summary>
        [JsonProperty("leaveAtOptions")]
        public LeaveAtOption[] LeaveAtOptions { get; set; }

        /// <summary>
        /// Typed as object, so Newtonsoft fills it with whatever JSON shape arrives: a JToken for
        /// an object or array, a primitive for a scalar.
        /// </summary>
        [JsonProperty("securityCode")]
        public object SecurityCode { get; set; }

        [JsonProperty("securityCodeDecoder")]
        public object SecurityCodeDecoder { get; set; }

        /// <summary>
        /// Kept as a string rather than a bool, so the raw JSON value is passed through without
        /// conversion.
        /// </summary>
        [JsonProperty("processEDN")]
        public string ProcessEdn { get; set; }

        [JsonProperty("allowDriverRelease")]
        public string AllowDriverRelease { get; set; }

        /// <summary>
        /// Bool flags default to false when their key is absent, so a missing flag reads the same
        /// as an explicit false.
        /// </summary>
        [JsonProperty("applyToAllShipments")]
        public bool ApplyToAllShipments { get; set; }

        [JsonProperty("applyToAllShipmentsEligible")]
        public bool ApplyToAllShipmentsEligible { get; set; }

        [JsonProperty("shipperRestrictionExists")]
        public bool ShipperRestrictionExists { get; set; }

        [JsonProperty("authorizationWaivedForEDN")]
        public bool AuthorizationWaivedForEdn { get; set; }

        [JsonProperty("authorizationWaivedForASR")]
        public bool AuthorizationWaivedForAsr { get; set; }
    }
}
