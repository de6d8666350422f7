/*
 * Defines the common intercept request body, extending MyChoiceConsolidatorRequest with requester,
 * eligibility, payment and charge data. MyChoiceCancelExistingRequest,
 * MyChoiceDeliverToAnotherAddressRequest and MyChoiceDeliverToDalsalorRetailLocationRequest derive
 * from it.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class InterceptRequest : MyChoiceConsolidatorRequest
    {
        [JsonProperty("requestType")]
        public string RequestType { get; set; }

        [JsonProperty("specialInstructions")]
        public string SpecialInstructions { get; set; }

        [JsonProperty("requesterContactInfo")]
        public ContactInfo RequesterContactInfo { get; set; }

        /// <summary>
        /// This is a list of MyChoicePackageEligibilityInfo, while MyChoiceLeaveWithNeigborRequest
        /// sends MyChoicePackageEligibility under the same key, so the two bodies are not
        /// interchangeable.
        /// </summary>
        [JsonProperty("eligibilityInformation")]
        public List<MyChoicePackageEligibilityInfo> EligibilityInformation { get; set; }

        [JsonProperty("trackingNumberInitiated")]
        public bool TrackingNumberInitiated { get; set; }

        [JsonProperty("notificationRequestType")]
        public string NotificationRequestType { get; set; }

        [JsonProperty("paymentContainer")]
        public PaymentContainer PaymentContainer { get; set; }

        /// <summary>
        /// Has the same List&lt;ChargeInfo&gt; type as InterceptResponse.ChargeInfo, so a
        /// response's charges can be assigned straight into a request.
        /// </summary>
        [JsonProperty("chargeInfo")]
        public List<ChargeInfo> ChargeInfo { get; set; }

        /// <summary>
        /// Iobb and MaybeFraudSupported also appear on MyChoiceLeaveWithNeigborRequest, which does
        /// not derive from this class, so a change to one needs a matching change to the other.
        /// </summary>
        [JsonProperty("iobb")]
        public string Iobb { get; set; }

        [JsonProperty("quavitoSessionId")]
        public string QuavitoSessionId { get; set; }

        [JsonProperty("maybeFraudSupported")]
        public bool MaybeFraudSupported { get; set; }

        [JsonProperty("originalPublicLocationId")]
        public string OriginalPublicLocationId { get; set; }
    }
}
