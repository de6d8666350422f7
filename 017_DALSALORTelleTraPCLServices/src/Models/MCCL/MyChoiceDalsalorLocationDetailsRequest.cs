/*
 * Request body for fetching location details, serialized with Newtonsoft.Json. On top of the
 * members inherited from MyChoiceConsolidatorRequest, it adds search criteria, a list of location
 * IDs and map rendering settings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    /// <summary>
    /// Radius and result count are ints here but strings in MyChoiceDalsalorLocationsRequest, so the
    /// two cannot share values without conversion.
    /// </summary>
    public class MyChoiceDalsalorLocationDetailsRequest : MyChoiceConsolidatorRequest
    {

       [JsonProperty("consigneeAddressCountryCode")]
        public string ConsigneeAddressCountryCode { get; set; }

        [JsonProperty("consigneeAddressZipCode")]
        public string ConsigneeAddressZipCode { get; set; }

        /// <summary>
        /// Because this is an int, an unset radius is 0 rather than null or absent. MaximumResults
        /// behaves the same way.
        /// </summary>
        [JsonProperty("searchRadius")]
        public int SearchRadius { get; set; }

        [JsonProperty("searchRadiusUnit")]
        public string SearchRadiusUnit { get; set; }

        [JsonProperty("maximumResults")]
        public int MaximumResults { get; set; }

        [JsonProperty("searchAddress")]
        public SearchAddress SearchAddress { get; set; }

        [JsonProperty("interceptOption")]
        public string InterceptOption { get; set; }

        [JsonProperty("mapSessionKey")]
        public string MapSessionKey { get; set; }

        /// <summary>
        /// Typed as object, so each entry is serialized by its runtime type and nothing here checks
        /// its shape.
        /// </summary>
        [JsonProperty("locationFilters")]
        public List<object> LocationFilters { get; set; }

        [JsonProperty("locationIDList")]
        public List<string> LocationIDList { get; set; }

        [JsonProperty("mapRenderingInformation")]
        public MapRenderingInformation MapRenderingInformation { get; set; }
    }
}
