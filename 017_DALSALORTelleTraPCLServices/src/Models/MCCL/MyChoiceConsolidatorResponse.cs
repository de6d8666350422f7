/*
 * Abstract base holding the status, error, warning and enrollment fields shared by consolidator
 * responses, so only subclasses can be deserialized.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public abstract class MyChoiceConsolidatorResponse
    {
        [JsonProperty("transactionId")]
        public string TransactionId { get; set; }

        [JsonProperty("statusCode")]
        public string StatusCode { get; set; }

        [JsonProperty("subStatusCode")]
        public string SubStatusCode { get; set; }

        [JsonProperty("statusMsg")]
        public string StatusMsg { get; set; }

        [JsonProperty("addrToken")]
        public string AddrToken { get; set; }

        /// <summary>
        /// The JSON key is mycagreementUptoDate while the property is MYCAgreementUptoDate, so keep
        /// the attribute string when renaming.
        /// </summary>
        [JsonProperty("mycagreementUptoDate")]
        public bool MYCAgreementUptoDate { get; set; }

        [JsonProperty("enrollmentOptions")]
        public EnrollmentOptions EnrollmentOptions { get; set; }

        /// <summary>
        /// Success defaults to false when absent, so read it together with Errors and StatusCode.
        /// </summary>
        [JsonProperty("success")]
        public bool Success { get; set; }

        /// <summary>
        /// Errors and Warnings stay null, not empty, when their keys are missing, so guard before
        /// enumerating.
        /// </summary>
        [JsonProperty("errors")]
        public List<MyChoiceConsolidatorError> Errors { get; set; }

        [JsonProperty("warnings")]
        public Dictionary<string, string> Warnings { get; set; }
    }
}
