/*
 * Request body for rating an intercept: tracking number, intercept option, redirect address, from
 * and to addresses, payment and account data, package size and weight, and shipper details. Many
 * values match the eligibility models but use different keys, such as length for pkgLength,
 * packageType for pkgType, oversizeCode for oversizeInd and originCountry for originCntry, so
 * copying between them means mapping each field by hand.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class RatingRequest
    {
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// This key keeps its capitals, CDWIndicator, unlike the camel-case keys around it. It and
        /// UpgradeToGroundCharges are bools, so an unset value is false rather than absent.
        /// </summary>
        [JsonProperty("CDWIndicator")]
        public bool CDWIndicator { get; set; }

        [JsonProperty("interceptOption")]
        public string InterceptOption { get; set; }

        [JsonProperty("redirectAddress")]
        public RedirectAddress RedirectAddress { get; set; }

        [JsonProperty("fromAddress")]
        public AddressInformation FromAddress { get; set; }

        [JsonProperty("toAddress")]
        public AddressInformation ToAddress { get; set; }

        [JsonProperty("paymentTerms")]
        public string PaymentTerms { get; set; }

        [JsonProperty("upgradeToGroundCharges")]
        public bool UpgradeToGroundCharges { get; set; }

        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }

        [JsonProperty("shipperRestrictCode")]
        public string ShipperRestrictCode { get; set; }

        /// <summary>
        /// Size and weight are strings, with their units in DimensionUOM and WeightUOM, so numeric
        /// values must be formatted as text before sending.
        /// </summary>
        [JsonProperty("length")]
        public string Length { get; set; }

        [JsonProperty("width")]
        public string Width { get; set; }

        [JsonProperty("height")]
        public string Height { get; set; }

        [JsonProperty("dimensionUOM")]
        public string DimensionUOM { get; set; }

        [JsonProperty("packageType")]
        public string PackageType { get; set; }

        [JsonProperty("weight")]
        public string Weight { get; set; }

        [JsonProperty("weightUOM")]
        public string WeightUOM { get; set; }

        [JsonProperty("oversizeCode")]
        public string OversizeCode { get; set; }

        [JsonProperty("pickupDate")]
        public string PickupDate { get; set; }

        [JsonProperty("additionalHandling")]
        public string AdditionalHandling { get; set; }

        [JsonProperty("serviceCode")]
        public string ServiceCode { get; set; }

        [JsonProperty("originCountry")]
        public string OriginCountry { get; set; }

        [JsonProperty("thirdPartyShipperAccountNumber")]
        public string ThirdPartyShipperAccountNumber { get; set; }

        [JsonProperty("thirdPartyShipperCountryCode")]
        public string ThirdPartyShipperCountryCode { get; set; }

        [JsonProperty("thirdPartyShipperName")]
        public string ThirdPartyShipperName { get; set; }

        [JsonProperty("shipperName")]
        public string ShipperName { get; set; }
    }
}
