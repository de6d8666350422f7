/*
 * Holds a start and end string pair with the same shape as DeliveryWindow and
 * LocationHoursOfOperation, declared as a separate type.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class HoursOfOperation
    {
        [JsonProperty("startTime")]
        public string StartTime { get; set; }

        [JsonProperty("endTime")]
        public string EndTime { get; set; }
    }
}
