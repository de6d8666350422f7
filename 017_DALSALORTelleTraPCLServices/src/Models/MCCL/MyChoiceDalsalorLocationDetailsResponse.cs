/*
 * Response carrying the detailed location list, a map URL and a center point. The coordinates
 * arrive as strings, so any numeric use needs parsing first, and the list stays null when its key
 * is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceDalsalorLocationDetailsResponse : MyChoiceConsolidatorResponse
    {
        [JsonProperty("dalsalorLocationDetailList")]
        public List<DalsalorLocation> DalsalorLocationDetailList { get; set; }
        [JsonProperty("mapURL")]
        public string MapURL { get; set; }
        [JsonProperty("centerPointLatitude")]
        public string CenterPointLatitude { get; set; }
        [JsonProperty("centerPointLongitude")]
        public string CenterPointLongitude { get; set; }
    }
}
