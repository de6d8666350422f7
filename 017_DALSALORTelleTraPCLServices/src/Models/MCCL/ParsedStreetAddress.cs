/*
 * A street address split into name, number, prefix, suffix and type, all held as strings.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class ParsedStreetAddress
    {
        [JsonProperty("streetName")]
        public string StreetName { get; set; }

        /// <summary>
        /// The key is spelled steetSuffix, and binding needs the attribute string exactly as
        /// written.
        /// </summary>
        [JsonProperty("steetSuffix")]
        public string SteetSuffix { get; set; }

        [JsonProperty("streetPrefix")]
        public string StreetPrefix { get; set; }

        [JsonProperty("streetType")]
        public string StreetType { get; set; }

        [JsonProperty("streetNumber")]
        public string StreetNumber { get; set; }
    }
}
