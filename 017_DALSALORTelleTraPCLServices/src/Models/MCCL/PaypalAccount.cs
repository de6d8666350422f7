/*
 * PayPal payment method that adds a billing agreement ID and a payer ID to the base payment
 * fields.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class PaypalAccount : PaymentTransactionInfo
    {
        [JsonProperty("payPalBillingAgreementId")]
        public string PayPalBillingAgreementId { get; set; }

        [JsonProperty("payPalPayerId")]
        public string PayPalPayerId { get; set; }
    }
}
