/*
 * Tax line holding the tax kind under the JSON key "tax" and the amount as a string.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class Tax
    {
        [JsonProperty("tax")]
        public string TaxType { get; set; }

        [JsonProperty("taxAmount")]
        public string TaxAmount { get; set; }
    }
}
