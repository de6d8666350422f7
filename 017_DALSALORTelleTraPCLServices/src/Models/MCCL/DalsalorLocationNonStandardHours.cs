/*
 * Date range of special hours for a location, with a Closed flag and the hours that apply.
 * StartDate and EndDate stay strings, so no date parsing happens on load.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class DalsalorLocationNonStandardHours
    {
        [JsonProperty("endDate")]
        public string EndDate { get; set; }

        [JsonProperty("startDate")]
        public string StartDate { get; set; }

        [JsonProperty("closed")]
        public bool Closed { get; set; }

        [JsonProperty("hoursOfOperation")]
        public List<HoursOfOperation> HoursOfOperation { get; set; }
    }
}
