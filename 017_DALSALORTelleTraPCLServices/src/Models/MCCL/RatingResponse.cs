/*
 * Rating reply from the consolidator call, holding a transaction ID, a status message, an address
 * token, a list of charge lines and grand totals by category. Every total is a string as received,
 * so it must be parsed with a known culture before adding or comparing. For example, "12.50" has
 * to be parsed before it can be summed.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Interfaces;
using DALSALOR.TelleTra.PCL.Services.Models.Common.Interfaces;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.RateCheckout;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class RatingResponse : MyChoiceConsolidatorResponse
    {
        [JsonProperty("transId")]
        public string TransId { get; set; }

        [JsonProperty("statusMsg")]
        public string StatusMsg { get; set; }

        [JsonProperty("addrToken")]
        public string AddrToken { get; set; }

        /// <summary>
        /// Null when the JSON omits chargeInfo, so iterating it needs a null check.
        /// </summary>
        [JsonProperty("chargeInfo")]
        public List<ChargeInfo> ChargeInfo { get; set; }

        [JsonProperty("accessorialGrandTotal")]
        public string AccessorialGrandTotal { get; set; }

        [JsonProperty("interceptGrandTotal")]
        public string InterceptGrandTotal { get; set; }

        [JsonProperty("transportationGrandTotal")]
        public string TransportationGrandTotal { get; set; }

        [JsonProperty("grandTotalCharge")]
        public string GrandTotalCharge { get; set; }

        [JsonProperty("taxesGrandTotal")]
        public string TaxesGrandTotal { get; set; }

        [JsonProperty("preTaxGrandTotal")]
        public string PreTaxGrandTotal { get; set; }

        /// <summary>
        /// Stays false when the key is absent, which looks the same as a reply that says false.
        /// </summary>
        [JsonProperty("mycagreementUptoDate")]
        public bool MycagreementUptoDate { get; set; }
    }
}
