/*
 * Maps the JSON key "pass" onto LabelData; renaming the property leaves the key unchanged.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class BICResponseExt
    {
        [JsonProperty("pass")]
        public string LabelData { get; set; }
    }
}
