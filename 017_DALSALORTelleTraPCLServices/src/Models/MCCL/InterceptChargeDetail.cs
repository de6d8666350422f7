/*
 * Breaks an intercept charge into accessorial, intercept, transportation and total amounts, with a
 * currency code and outcome flags.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class InterceptChargeDetail
    {
        /// <summary>
        /// Amounts are strings, so summing them or checking the total against its parts needs
        /// parsing, and nothing here does that.
        /// </summary>
        [JsonProperty("accessorialCharge")]
        public string AccessorialCharge { get; set; }

        [JsonProperty("interceptCharge")]
        public string InterceptCharge { get; set; }

        [JsonProperty("transportationCharge")]
        public string TransportationCharge { get; set; }

        [JsonProperty("totalCharge")]
        public string TotalCharge { get; set; }

        [JsonProperty("interceptOption")]
        public string InterceptOption { get; set; }

        /// <summary>
        /// Two independent flags, both false when their keys are absent.
        /// </summary>
        [JsonProperty("displayShipperPaidInterceptCharges")]
        public bool DisplayShipperPaidInterceptCharges { get; set; }

        [JsonProperty("shipperPaidInterceptCharges")]
        public bool ShipperPaidInterceptCharges { get; set; }

        /// <summary>
        /// Defaults to false when the key is absent, so a missing field reads as unsuccessful.
        /// </summary>
        [JsonProperty("successful")]
        public bool Successful { get; set; }

        [JsonProperty("currencyCode")]
        public string CurrencyCode { get; set; }
    }
}
