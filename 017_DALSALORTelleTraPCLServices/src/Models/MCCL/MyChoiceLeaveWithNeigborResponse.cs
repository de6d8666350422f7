/*
 * Outer wrapper holding only the LeaveWithNeigborResponse found under the response key.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceLeaveWithNeigborResponse
    {
        [JsonProperty("response")]
        public LeaveWithNeigborResponse LeaveWithNeigborResponse { get; set; }
    }
}
