/*
 * Holds an amount due, a payment status and a currency code as strings. Each JsonProperty pins its
 * JSON key even if the property is renamed.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class ICOD
    {
        [JsonProperty("AmountDue")]
        public string AmountDue
        {
            get; set;
        }

        [JsonProperty("PaymentStatus")]
        public string PaymentStatus
        {
            get; set;
        }

        [JsonProperty("CurrencyCode")]
        public string CurrencyCode
        {
            get; set;

        }
    }
}
