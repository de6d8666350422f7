/*
 * Extends InterceptResponse with the DalsalorLocation returned under the dalsalorLocation key.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class McclWillCallResponse: InterceptResponse
    {
        [JsonProperty("dalsalorLocation")]
        public DalsalorLocation DalsalorLocation { get; set; }
    }
}
