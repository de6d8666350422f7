/*
 * Holds eligibility data shared by the delivery-instruction and delivery-alert responses.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceEligibility
    {
        [JsonProperty("shipperRestrictionExists")]
        public bool ShipperRestrictionExists { get; set; }

        /// <summary>
        /// Maps each string key in the payload to a CommonEligibilityMap, and the class does not
        /// restrict which keys appear.
        /// </summary>
        [JsonProperty("commonEligibilityMap")]
        public Dictionary<string, CommonEligibilityMap> CommonEligibilityMap { get; set; }

        [JsonProperty("displayEligibilityMap")]
        public DisplayEligibilityMap DisplayEligibilityMap { get; set; }

        /// <summary>
        /// An object array, so each accessorial stays loosely typed.
        /// </summary>
        [JsonProperty("accessorials")]
        public object[] Accessorials { get; set; }
    }
}
