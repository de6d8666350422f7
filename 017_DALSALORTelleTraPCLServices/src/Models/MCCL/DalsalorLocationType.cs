/*
 * Location type descriptor holding a code, a description, hover help HTML, a learn-more link, and
 * map and legend paths. All of these are strings mapped from camelCase JSON keys.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class DalsalorLocationType
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("hoverHelpHTMLContent")]
        public string HoverHelpHTMLContent { get; set; }

        [JsonProperty("learnMoreURL")]
        public string LearnMoreURL { get; set; }

        [JsonProperty("mapPath")]
        public string MapPath { get; set; }

        [JsonProperty("legendPath")]
        public string LegendPath { get; set; }
    }
}
