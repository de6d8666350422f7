/*
 * Wraps an AlternateAddressResponse under the response key without inheriting the consolidator
 * base fields.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceDeliverToAnotherAddressResponse
    {
        [JsonProperty("response")]
        public AlternateAddressResponse AlternateAddressResponse { get; set; }
    }
}
