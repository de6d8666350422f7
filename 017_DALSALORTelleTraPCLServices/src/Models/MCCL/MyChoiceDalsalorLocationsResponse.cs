/*
 * Models the location-search reply, whose payload sits under the JSON key "response". The outer
 * type only unwraps it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceDalsalorLocationsResponse
    {
        [JsonProperty("response")]
        public McclLocationsResponse McclLocationsResponse { get; set; }
    }

    /// <summary>
    /// Inner payload, adding location types, locations, a center point and a map URL to
    /// MyChoiceConsolidatorResponse's members. Its list key is dalsalorLocations, not the
    /// dalsalorLocationDetailList used by the details response.
    /// </summary>
    public class McclLocationsResponse : MyChoiceConsolidatorResponse 
    {
        [JsonProperty("dalsalorLocationType")]
        public List<DalsalorLocationType> DalsalorLocationType { get; set; }

        [JsonProperty("dalsalorLocations")]
        public List<DalsalorLocation> DalsalorLocations { get; set; }

        [JsonProperty("centerPointLatitude")]
        public string CenterPointLatitude { get; set; }

        [JsonProperty("centerPointLongitude")]
        public string CenterPointLongitude { get; set; }

        [JsonProperty("mapURL")]
        public string MapURL { get; set; }
    }
}
