/*
 * Reply for delivery-option calls, holding transaction and status fields and an address token. It
 * also has nested blocks for enrollment, instructions, windows, DCO option info and eligibility. A
 * nested object stays null when its key is absent.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;


namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class Response
    {
        [JsonProperty("transId")]
        public string TransId { get; set; }

        [JsonProperty("statusCode")]
        public string StatusCode { get; set; }

        [JsonProperty("statusMsg")]
        public string StatusMsg { get; set; }

        /// <summary>
        /// Success is a bool kept separate from StatusCode, and the two are not checked against
        /// each other here.
        /// </summary>
        [JsonProperty("success")]
        public bool Success { get; set; }

        [JsonProperty("addrToken")]
        public string AddrToken { get; set; }

        [JsonProperty("enrollmentOptions")]
        public EnrollmentOptions EnrollmentOptions { get; set; }

        [JsonProperty("deliveryInstructions")]
        public DeliveryInstructions DeliveryInstructions { get; set; }

        [JsonProperty("deliveryWindows")]
        public DeliveryWindows DeliveryWindows { get; set; }

        [JsonProperty("dcoOptionInfo")]
        public DcoOptionInfo DcoOptionInfo { get; set; }

        [JsonProperty("deliveryInstructionRemovedCode")]
        public string DeliveryInstructionRemovedCode { get; set; }

        [JsonProperty("myChoiceEligibility")]
        public MyChoiceEligibility MyChoiceEligibility { get; set; }

        /// <summary>
        /// Defaults to false when absent, so a missing key and an explicit false look the same.
        /// </summary>
        [JsonProperty("mycagreementUptoDate")]
        public bool MycagreementUptoDate { get; set; }

    }
}
