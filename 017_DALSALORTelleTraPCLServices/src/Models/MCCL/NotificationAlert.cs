/*
 * One alert target: media type, language code and dialect, plus an email address or phone number.
 * Nothing here requires either contact field or checks it against the media type.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class NotificationAlert
    {
        [JsonProperty("mediaType")]
        public string MediaType { get; set; }

        [JsonProperty("langCode")]
        public string LangCode { get; set; }

        [JsonProperty("langDialect")]
        public string LangDialect { get; set; }

        [JsonProperty("emailAddress")]
        public string EmailAddress { get; set; }

        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }
    }
}
