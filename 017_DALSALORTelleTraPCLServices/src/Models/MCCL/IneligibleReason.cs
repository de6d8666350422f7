/*
 * Gives a code, description and source for an ineligibility reason.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class IneligibleReason
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("source")]
        public Source Source { get; set; }

        /// <summary>
        /// With NullValueHandling.Ignore, Category is left out of serialized JSON when it is null,
        /// and an incoming JSON null leaves the property unset.
        /// </summary>
        [JsonProperty("category", NullValueHandling = NullValueHandling.Ignore)]
        public string Category { get; set; }
    }
}
