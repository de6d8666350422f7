/*
 * Wraps the reply so that the JSON key "response" is read into BICresponse.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class BICResponse
    {
        [JsonProperty("response")]
        public BICResponseExt BICresponse { get; set; }
    }
}
