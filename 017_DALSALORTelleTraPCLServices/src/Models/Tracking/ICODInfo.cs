/*
 * Holds a payment status, a unique ID and a suppress indicator as strings, each bound to an
 * explicit JSON key; MyChoiceResponse exposes this type through its ICODInfo property.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class ICODInfo
    {
        [JsonProperty("ICODPaymentStatus")]
        public string ICODPaymentStatus
        {
            get; set;
        }

        [JsonProperty("ICODUniqueID")]
        public string ICODUniqueID
        {
            get; set;
        }

        [JsonProperty("SuppressICODInfoIndicator")]
        public string SuppressICODInfoIndicator
        {
            get; set;
        }
    }

}
