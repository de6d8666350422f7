/*
 * Request body for searching locations near a consignee address. Unlike the details request it has
 * no base class, and it carries an address token, a notice number and a country filter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceDalsalorLocationsRequest
    {
        [JsonProperty("addressToken")]
        public string AddressToken { get; set; }

        [JsonProperty("consigneeAddressCountryCode")]
        public string ConsigneeAddressCountryCode { get; set; }

        [JsonProperty("consigneeAddressZipCode")]
        public string ConsigneeAddressZipCode { get; set; }

        [JsonProperty("infoNoticeNumber")]
        public string InfoNoticeNumber { get; set; }

        /// <summary>
        /// A caller holding numbers must format them as text. For example, a radius of 25 goes out
        /// as "25", and a MaximumResults of 10 as "10".
        /// </summary>
        [JsonProperty("searchRadius")]
        public string SearchRadius { get; set; }

        [JsonProperty("searchRadiusUnit")]
        public string SearchRadiusUnit { get; set; }

        [JsonProperty("maximumResults")]
        public string MaximumResults { get; set; }

        [JsonProperty("searchAddress")]
        public SearchAddress SearchAddress { get; set; }

        [JsonProperty("interceptOption")]
        public string InterceptOption { get; set; }

        [JsonProperty("mapSessionKey")]
        public string MapSessionKey { get; set; }

        /// <summary>
        /// Here the filters are typed by LOCATION_FILTERS_ENUM, while the details request takes
        /// plain objects under the same key.
        /// </summary>
        [JsonProperty("locationFilters")]
        public List<LOCATION_FILTERS_ENUM> LocationFilters { get; set; }

        [JsonProperty("countryFilter")]
        public string CountryFilter { get; set; }
    }
}
