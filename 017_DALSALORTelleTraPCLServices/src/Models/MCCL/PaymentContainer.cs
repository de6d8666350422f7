/*
 * Payment details for a request: a payment type, tax ID and authorized flag, plus account, credit
 * card and PayPal sections. Nothing here enforces that only the section matching PaymentType is
 * set, and PaymentAuthorized is false until assigned.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class PaymentContainer
    {
        [JsonProperty("paymentType")]
        public string PaymentType { get; set; }

        [JsonProperty("taxId")]
        public string TaxId { get; set; }

        [JsonProperty("paymentAuthorized")]
        public bool PaymentAuthorized { get; set; }

        [JsonProperty("accountInfo")]
        public AccountInfo AccountInfo { get; set; }

        [JsonProperty("creditCardInfo")]
        public CreditCardInfo CreditCardInfo { get; set; }

        [JsonProperty("paypalAccount")]
        public PaypalAccount PaypalAccount { get; set; }
    }
}
