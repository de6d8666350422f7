/*
 * Represents one entry of MyChoiceConsolidatorResponse.Errors. The JSON keys code and message map
 * to ErrorCode and ErrorMessage, so keep the attribute strings when renaming.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceConsolidatorError
    {
        [JsonProperty("code")]
        public string ErrorCode { get; set; }

        [JsonProperty("message")]
        public string ErrorMessage { get; set; }

        [JsonProperty("errorSource")]
        public string ErrorSource { get; set; }
    }
}
