/*
 * Holds the fields common to every consolidator request: client and transaction ids, caller IP,
 * source, inquiry type, user, tracking number and notice number. Each request class here derives
 * from it, directly or through InterceptRequest.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceConsolidatorRequest
    {
        [JsonProperty("clientId")]
        public string ClientId { get; set; }

        [JsonProperty("transactionId")]
        public string TransactionId { get; set; }

        [JsonProperty("clientIP")]
        public string ClientIP { get; set; }

        [JsonProperty("source")]
        public string Source { get; set; }

        /// <summary>
        /// Every property is a string with no default, so under default settings an unset one is
        /// serialized as null.
        /// </summary>
        [JsonProperty("inquiryType")]
        public string InquiryType { get; set; } 

        [JsonProperty("userId")]
        public string UserId { get; set; }

        /// <summary>
        /// Loc and AddressToken are passed through as opaque strings.
        /// </summary>
        [JsonProperty("loc")]
        public string Loc { get; set; }

        [JsonProperty("addressToken")]
        public string AddressToken { get; set; }

        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }

        [JsonProperty("infoNoticeNumber")]
        public string InfoNoticeNumber { get; set; }
    }
}
