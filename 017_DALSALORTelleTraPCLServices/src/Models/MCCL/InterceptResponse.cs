/*
 * Serves as the base for intercept-style responses, adding charge info and a country string to the
 * shared consolidator fields. Several response classes here derive from it.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class InterceptResponse : MyChoiceConsolidatorResponse
    {
        [JsonProperty("chargeInfo")]
        public List<ChargeInfo> ChargeInfo { get; set; }

        [JsonProperty("myChoiceCountry")]
        public string MyChoiceCountry { get; set; }
    }
}
