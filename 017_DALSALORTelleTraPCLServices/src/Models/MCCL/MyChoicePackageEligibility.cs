/*
 * Holds per-package eligibility read from JSON: action flags, restriction and status codes, three
 * addresses, size and service data, and country limits on redirects.
 * MyChoicePackageEligibilityInfo maps the same JSON keys, so one payload binds into either type.
 * This type lacks the myChoiceEligibility, deliveryChangeLocationState and pkgWeight members, and
 * it types its addresses as AddressInformation.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoicePackageEligibility
    {
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// Each bool reads as false when its key is missing from the JSON, so a missing flag cannot
        /// be told apart from an explicit false.
        /// </summary>
        [JsonProperty("eligibleForCancel")]
        public bool EligibleForCancel { get; set; }

        [JsonProperty("eligibleForModify")]
        public bool EligibleForModify { get; set; }

        [JsonProperty("eligibleForCreate")]
        public bool EligibleForCreate { get; set; }

        [JsonProperty("pendingInterceptSource")]
        public string PendingInterceptSource { get; set; }

        [JsonProperty("eligibleNumber")]
        public bool EligibleNumber { get; set; }

        [JsonProperty("eligibleForLocker")]
        public bool EligibleForLocker { get; set; }

        [JsonProperty("restrictionCode")]
        public string RestrictionCode { get; set; }

        /// <summary>
        /// All three addresses use AddressInformation and stay null when their keys are missing, so
        /// check them before reading their members.
        /// </summary>
        [JsonProperty("shipToAddress")]
        public AddressInformation ShipToAddress { get; set; }

        [JsonProperty("shipFromAddress")]
        public AddressInformation ShipFromAddress { get; set; }

        [JsonProperty("consigneeAddress")]
        public AddressInformation ConsigneeAddress { get; set; }

        /// <summary>
        /// Dimensions are strings, with units given separately in DimensionUOM and WeightUOM. Any
        /// arithmetic on them needs parsing first, and this type holds no weight value.
        /// </summary>
        [JsonProperty("pkgLength")]
        public string PkgLength { get; set; }

        [JsonProperty("pkgWidth")]
        public string PkgWidth { get; set; }

        [JsonProperty("pkgHeight")]
        public string PkgHeight { get; set; }

        [JsonProperty("dimensionUOM")]
        public string DimensionUOM { get; set; }

        [JsonProperty("weightUOM")]
        public string WeightUOM { get; set; }

        [JsonProperty("pkgType")]
        public string PkgType { get; set; }

        [JsonProperty("serviceCode")]
        public string ServiceCode { get; set; }

        [JsonProperty("oversizeInd")]
        public string OversizeInd { get; set; }

        [JsonProperty("pickupDate")]
        public string PickupDate { get; set; }

        [JsonProperty("additionalHandling")]
        public string AdditionalHandling { get; set; }

        [JsonProperty("originCntry")]
        public string OriginCntry { get; set; }

        [JsonProperty("thirdPartyShipperAccountNumber")]
        public string ThirdPartyShipperAccountNumber { get; set; }

        [JsonProperty("thirdPartyShipperCountryCode")]
        public string ThirdPartyShipperCountryCode { get; set; }

        [JsonProperty("thirdPartyShipperName")]
        public string ThirdPartyShipperName { get; set; }

        [JsonProperty("shipperName")]
        public string ShipperName { get; set; }

        [JsonProperty("serviceUpgradeRequest")]
        public bool ServiceUpgradeRequest { get; set; }

        /// <summary>
        /// The wire key is spelled serviceUpgardeStatus. The attribute string must keep that exact
        /// spelling to bind, whatever the property is renamed to.
        /// </summary>
        [JsonProperty("serviceUpgardeStatus")]
        public string ServiceUpgardeStatus { get; set; }

        [JsonProperty("surePostBasicPackage")]
        public bool SurePostBasicPackage { get; set; }

        [JsonProperty("deliveryChangeLocationCity")]
        public string DeliveryChangeLocationCity { get; set; }

        [JsonProperty("originalServiceCode")]
        public string OriginalServiceCode { get; set; }

        [JsonProperty("alternateAddressStateCode")]
        public string AlternateAddressStateCode { get; set; }

        /// <summary>
        /// Four independent flags limit where a package may be redirected or sent. Nothing here
        /// keeps them consistent with one another.
        /// </summary>
        [JsonProperty("restrictRedirectToWithinEU")]
        public bool RestrictRedirectToWithinEU { get; set; }

        [JsonProperty("restrictRedirectToWithinOriginalConsigneeCountry")]
        public bool RestrictRedirectToWithinOriginalConsigneeCountry { get; set; }

        [JsonProperty("restrictSendToDALSALORLocationWithinEU")]
        public bool RestrictSendToDALSALORLocationWithinEU { get; set; }

        [JsonProperty("restrictSendToDALSALORLocationWithinOriginalConsigneeCountry")]
        public bool RestrictSendToDALSALORLocationWithinOriginalConsigneeCountry { get; set; }

        [JsonProperty("displayableStatusCode")]
        public string DisplayableStatusCode { get; set; }

        /// <summary>
        /// The property name starts lower-case like its key. The Info model names the same key
        /// ICodPaid.
        /// </summary>
        [JsonProperty("iCodPaid")]
        public bool iCodPaid { get; set; }
    }
}
