/*
 * Declares two classes: an outer wrapper with only a response key, and an inner InterceptResponse
 * that also carries the DalsalorLocation under dalsalorLocation.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceDeliverToDalsalorRetailLocationResponse
    {
        [JsonProperty("response")]
        public McclDeliverToDalsalorRetailLocationResponse McclDeliverToDalsalorRetailLocationResponse { get; set; }
    }

    public class McclDeliverToDalsalorRetailLocationResponse : InterceptResponse
    {
        [JsonProperty("dalsalorLocation")]
        public DalsalorLocation DalsalorLocation { get; set; }
    }
}
