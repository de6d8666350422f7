/*
 * Eligibility model bound to the same JSON keys as MyChoicePackageEligibility, plus three more: a
 * nested myChoiceEligibility object, deliveryChangeLocationState and pkgWeight. Addresses are
 * typed AddressInfo instead of AddressInformation. Some properties differ only in casing, such as
 * RestrictRedirectToWithinEu and ICodPaid, but their JSON keys match exactly, so only the
 * attribute strings decide binding.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoicePackageEligibilityInfo
    {
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// An unset or missing flag reads as false, so a false here may mean the key was absent
        /// rather than that the action is refused.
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

        [JsonProperty("shipToAddress")]
        public AddressInfo ShipToAddress { get; set; }

        [JsonProperty("shipFromAddress")]
        public AddressInfo ShipFromAddress { get; set; }

        /// <summary>
        /// This nested eligibility object is null when its key is absent, so check it before
        /// reading its members.
        /// </summary>
        [JsonProperty("myChoiceEligibility")]
        public MyChoiceEligibility MyChoiceEligibility { get; set; }

        [JsonProperty("consigneeAddress")]
        public AddressInfo ConsigneeAddress { get; set; }

        /// <summary>
        /// The C# name ends in Eu but the key ends in EU. Binding follows the attribute, so
        /// renaming the property is harmless, while changing the key string breaks it.
        /// </summary>
        [JsonProperty("restrictRedirectToWithinEU")]
        public bool RestrictRedirectToWithinEu { get; set; }

        [JsonProperty("restrictRedirectToWithinOriginalConsigneeCountry")]
        public bool RestrictRedirectToWithinOriginalConsigneeCountry { get; set; }

        [JsonProperty("restrictSendToDALSALORLocationWithinEU")]
        public bool RestrictSendToDalsalorLocationWithinEu { get; set; }

        [JsonProperty("restrictSendToDALSALORLocationWithinOriginalConsigneeCountry")]
        public bool RestrictSendToDalsalorLocationWithinOriginalConsigneeCountry { get; set; }

        /// <summary>
        /// The key is iCodPaid with a lower-case start, while the property is ICodPaid. The key is
        /// what gets written and read.
        /// </summary>
        [JsonProperty("iCodPaid")]
        public bool ICodPaid { get; set; }

        [JsonProperty("restrictionCode")]
        public string RestrictionCode { get; set; }

        [JsonProperty("displayableStatusCode")]
        public string DisplayableStatusCode { get; set; }

        [JsonProperty("alternateAddressStateCode")]
        public string AlternateAddressStateCode { get; set; }

        [JsonProperty("originalServiceCode")]
        public string OriginalServiceCode { get; set; }

        [JsonProperty("deliveryChangeLocationState")]
        public string DeliveryChangeLocationState { get; set; }

        [JsonProperty("deliveryChangeLocationCity")]
        public string DeliveryChangeLocationCity { get; set; }

        [JsonProperty("surePostBasicPackage")]
        public bool SurePostBasicPackage { get; set; }

        /// <summary>
        /// The key keeps the spelling serviceUpgardeStatus, the same as in
        /// MyChoicePackageEligibility, so both types bind the same field.
        /// </summary>
        [JsonProperty("serviceUpgardeStatus")]
        public string ServiceUpgardeStatus { get; set; }

        [JsonProperty("serviceUpgradeRequest")]
        public bool ServiceUpgradeRequest { get; set; }

        [JsonProperty("shipperName")]
        public string ShipperName { get; set; }

        [JsonProperty("thirdPartyShipperName")]
        public string ThirdPartyShipperName { get; set; }

        [JsonProperty("thirdPartyShipperCountryCode")]
        public string ThirdPartyShipperCountryCode { get; set; }

        [JsonProperty("thirdPartyShipperAccountNumber")]
        public string ThirdPartyShipperAccountNumber { get; set; }

        [JsonProperty("originCntry")]
        public string OriginCntry { get; set; }

        [JsonProperty("additionalHandling")]
        public string AdditionalHandling { get; set; }

        [JsonProperty("pickupDate")]
        public string PickupDate { get; set; }

        [JsonProperty("oversizeInd")]
        public string OversizeInd { get; set; }

        [JsonProperty("serviceCode")]
        public string ServiceCode { get; set; }

        [JsonProperty("pkgType")]
        public string PkgType { get; set; }

        [JsonProperty("weightUOM")]
        public string WeightUOM { get; set; }

        [JsonProperty("dimensionUOM")]
        public string DimensionUOM { get; set; }

        /// <summary>
        /// Weight and the three dimensions are strings, declared in the reverse order of the other
        /// model. Declaration order only affects the order of keys when serializing, not binding.
        /// </summary>
        [JsonProperty("pkgWeight")]
        public string PkgWeight { get; set; }

        [JsonProperty("pkgHeight")]
        public string PkgHeight { get; set; }

        [JsonProperty("pkgWidth")]
        public string PkgWidth { get; set; }

        [JsonProperty("pkgLength")]
        public string PkgLength { get; set; }
    }
}
