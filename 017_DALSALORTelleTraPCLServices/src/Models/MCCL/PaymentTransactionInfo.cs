/*
 * Base fields shared by payment methods, such as PaypalAccount: platform, currency, displayable
 * number, account name, GUID code, default flag, billing address and amount.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    /// <summary>
    /// Because the class is abstract, Newtonsoft.Json cannot create it directly, and JSON must be
    /// read into a concrete subclass such as PaypalAccount.
    /// </summary>
    public abstract class PaymentTransactionInfo
    {
        [JsonProperty("platformType")]
        public string PlatformType { get; set; }

        [JsonProperty("currencyCode")]
        public string CurrencyCode { get; set; }

        [JsonProperty("iobb")]
        public string Iobb { get; set; }

        [JsonProperty("displayableNumber")]
        public string DisplayableNumber { get; set; }

        [JsonProperty("accountName")]
        public string AccountName { get; set; }

        [JsonProperty("guidCode")]
        public string GuidCode { get; set; }

        [JsonProperty("defaultAccount")]
        public bool DefaultAccount { get; set; }

        [JsonProperty("billingAddress")]
        public AddressInformation BillingAddress { get; set; }

        /// <summary>
        /// A long holds only whole numbers, so no fractional amount fits, and an unset amount is 0.
        /// </summary>
        [JsonProperty("amount")]
        public long Amount { get; set; }
    }
}
