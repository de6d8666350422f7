/*
 * Height and width arrive as strings while MapStartIndex is an int, so a missing index
 * deserializes to zero.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MapRenderingInformation
    {
        [JsonProperty("mapHeight")]
        public string MapHeight { get; set; }

        [JsonProperty("mapWidth")]
        public string MapWidth { get; set; }

        [JsonProperty("mapStartIndex")]
        public int MapStartIndex { get; set; }
    }
}
