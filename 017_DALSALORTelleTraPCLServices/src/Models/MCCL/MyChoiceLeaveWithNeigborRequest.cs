/*
 * Derives directly from MyChoiceConsolidatorRequest, not InterceptRequest, and sends consignee and
 * neighbor addresses with package eligibility.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceLeaveWithNeigborRequest: MyChoiceConsolidatorRequest
    {
        [JsonProperty("consigneeAddress")]
        public AddressBookEntry ConsigneeAddress { get; set; }

        [JsonProperty("neighborAddress")]
        public AddressBookEntry NeighborAddress { get; set; }

        /// <summary>
        /// Uses MyChoicePackageEligibility, not the MyChoicePackageEligibilityInfo list that
        /// InterceptRequest sends under the same key.
        /// </summary>
        [JsonProperty("eligibilityInformation")]
        public List < MyChoicePackageEligibility> EligibilityInformation { get; set; }

        /// <summary>
        /// False unless set, and always included when serialized.
        /// </summary>
        [JsonProperty("cancelExistingRequest")]
        public bool CancelExistingRequest { get; set; }

        [JsonProperty("maybeFraudSupported")]
        public bool MaybeFraudSupported { get; set; }

        [JsonProperty("iobb")]
        public string Iobb { get; set; }
    }
}
