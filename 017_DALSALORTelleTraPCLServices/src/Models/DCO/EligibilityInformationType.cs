/*
 * Holds an eligibility record for one tracking number: cancel, modify and create indicators, an
 * overall eligibility indicator, and a code and text for the ineligible case. It also carries
 * package dimensions, weight, units, type, service codes, pickup date and origin country, shipper
 * and third-party shipper data, service-upgrade state, the ICODPackageIndicator and
 * CODPackageIndicator values, a delivery change location, and four restriction indicators for
 * redirects and sends to a DALSALOR location. Every member except the two Common.AddressType
 * addresses is a string that starts as null. The class has no logic; each property passes its
 * field straight through.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class EligibilityInformationType
    {
        
        private string trackingNumberField;
        
        private string eligibleForCancelIndicatorField;
        
        private string eligibleForModifyIndicatorField;

        private string eligibleForCreateIndicatorField;
        
        private DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType shipToAddressField;
        
        private DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType shipFromAddressField;
        
        private string eligibleNumberIndicatorField;
        
        private string ineligibleCodeField;

        private string pendingInterceptSourceField;

        private string ineligibleTextField;
        
        private string packageLengthField;
        
        private string packageWidthField;
        
        private string packageHeightField;
        
        private string packageWeightField;
        
        private string dimensionUOMField;
        
        private string weightUOMField;
        
        private string packageTypeField;
        
        private string serviceCodeField;
        
        private string oversizeIndicatorField;
        
        private string pickupDateField;
        
        private string additionalHandlingField;
        
        private string originCountryField;
        
        private string thirdPartyShipperAccountNumberField;
        
        private string thirdPartyShipperCountryCodeField;
        
        private string thirdPartyShipperNameField;
        
        private string shipperNameField;

        private string serviceUpgradeRequestIndicatorField;
        
        private string serviceUpgradeStatusField;
        
        private string surePostBasicPackageIndicatorField;
        
        private string deliveryChangeLocationCityField;
        
        private string deliveryChangeLocationStateField;

        private string originalServiceCodeField;

        private string iCODPackageIndicatorField;

        private string cODPackageIndicatorField;

        private string dDOAccessorialsIndicatorField;

        private string alternateAddressstateCodeField;

        private string restrictRedirectToWithinEUIndicatorField;

        private string restrictRedirectToWithinOriginalConsigneeCountryIndicatorField;

        private string restrictSendToDALSALORLocationWithinEUIndicatorField;

        private string restrictSendToDALSALORLocationWithinOriginalConsigneeCountryIndicatorField;

        private string displayableStatusCodeField;
        
        /// <summary>
        /// Identifies the package this record describes; nothing here checks its format or that it
        /// matches any request.
        /// </summary>
        public string TrackingNumber
        {
            get
            {
                return this.trackingNumberField;
            }
            set
            {
                this.trackingNumberField = value;
            }
        }
        
        /// <summary>
        /// Cancel, modify and create eligibility are three independent strings, so a caller must
        /// read each one, because no combined flag is derived here.
        /// </summary>
        public string EligibleForCancelIndicator
        {
            get
            {
                return this.eligibleForCancelIndicatorField;
            }
            set
            {
                this.eligibleForCancelIndicatorField = value;
            }
        }
        
        /// <summary>
        /// Like the cancel indicator, this keeps whatever the source supplied, including null.
        /// </summary>
        public string EligibleForModifyIndicator
        {
            get
            {
                return this.eligibleForModifyIndicatorField;
            }
            set
            {
                this.eligibleForModifyIndicatorField = value;
            }
        }

        /// <summary>
        /// Sits beside the cancel and modify indicators, and a record can report any mix of the
        /// three.
        /// </summary>
        public string EligibleForCreateIndicator
        {
            get
            {
                return this.eligibleForCreateIndicatorField;
            }
            set
            {
                this.eligibleForCreateIndicatorField = value;
            }
        }
        
        /// <summary>
        /// Common.AddressType is spelled out in full; the reference is null until set, so check it
        /// before reading its members.
        /// </summary>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType ShipToAddress
        {
            get
            {
                return this.shipToAddressField;
            }
            set
            {
                this.shipToAddressField = value;
            }
        }
        
        /// <summary>
        /// The same type as ShipToAddress, but a separate reference with no link to it.
        /// </summary>
        public DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType ShipFromAddress
        {
            get
            {
                return this.shipFromAddressField;
            }
            set
            {
                this.shipFromAddressField = value;
            }
        }
        
        /// <summary>
        /// Separate from the three per-action indicators above and not computed from them.
        /// </summary>
        public string EligibleNumberIndicator
        {
            get
            {
                return this.eligibleNumberIndicatorField;
            }
            set
            {
                this.eligibleNumberIndicatorField = value;
            }
        }
        
        /// <summary>
        /// Paired with IneligibleText; the class does not derive the text from the code, so each
        /// must be set on its own.
        /// </summary>
        public string IneligibleCode
        {
            get
            {
                return this.ineligibleCodeField;
            }
            set
            {
                this.ineligibleCodeField = value;
            }
        }

        /// <summary>
        /// A plain string like the rest, with no bearing on the eligibility indicators in this
        /// class.
        /// </summary>
        public string PendingInterceptSource
        {
            get
            {
                return pendingInterceptSourceField;
            }
            set
            {
                pendingInterceptSourceField = value;
            }
        }
        
        /// <summary>
        /// Free text paired with IneligibleCode; it stays null unless a caller or deserializer sets
        /// it, even when the code is present.
        /// </summary>
        public string IneligibleText
        {
            get
            {
                return this.ineligibleTextField;
            }
            set
            {
                this.ineligibleTextField = value;
            }
        }
        
        /// <summary>
        /// Length, width and height are text with no unit attached; DimensionUOM is a separate
        /// member, and nothing here parses or converts the numbers.
        /// </summary>
        public string PackageLength
        {
            get
            {
                return this.packageLengthField;
            }
            set
            {
                this.packageLengthField = value;
            }
        }
        
        public string PackageWidth
        {
            get
            {
                return this.packageWidthField;
            }
            set
            {
                this.packageWidthField = value;
            }
        }
        
        public string PackageHeight
        {
            get
            {
                return this.packageHeightField;
            }
            set
            {
                this.packageHeightField = value;
            }
        }
        
        /// <summary>
        /// Weight text is unparsed as well, and WeightUOM is held apart, so a value such as "2.5"
        /// has to be read together with WeightUOM.
        /// </summary>
        public string PackageWeight
        {
            get
            {
                return this.packageWeightField;
            }
            set
            {
                this.packageWeightField = value;
            }
        }
        
        /// <summary>
        /// Shared by all three dimensions, since there is no unit per dimension.
        /// </summary>
        public string DimensionUOM
        {
            get
            {
                return this.dimensionUOMField;
            }
            set
            {
                this.dimensionUOMField = value;
            }
        }
        
        /// <summary>
        /// Held independently of DimensionUOM, and the two need not agree.
        /// </summary>
        public string WeightUOM
        {
            get
            {
                return this.weightUOMField;
            }
            set
            {
                this.weightUOMField = value;
            }
        }
        
        /// <summary>
        /// Kept as text and not checked against ServiceCode or OversizeIndicator.
        /// </summary>
        public string PackageType
        {
            get
            {
                return this.packageTypeField;
            }
            set
            {
                this.packageTypeField = value;
            }
        }
        
        /// <summary>
        /// OriginalServiceCode is stored separately, so a change here does not update it.
        /// </summary>
        public string ServiceCode
        {
            get
            {
                return this.serviceCodeField;
            }
            set
            {
                this.serviceCodeField = value;
            }
        }
        
        /// <summary>
        /// An indicator string that is not derived from the dimension or weight values.
        /// </summary>
        public string OversizeIndicator
        {
            get
            {
                return this.oversizeIndicatorField;
            }
            set
            {
                this.oversizeIndicatorField = value;
            }
        }
        
        /// <summary>
        /// Unparsed date text, so compare it only after parsing, because string order need not
        /// match date order.
        /// </summary>
        public string PickupDate
        {
            get
            {
                return this.pickupDateField;
            }
            set
            {
                this.pickupDateField = value;
            }
        }
        
        /// <summary>
        /// Held as a single string rather than a flag, with values whatever the source supplied.
        /// </summary>
        public string AdditionalHandling
        {
            get
            {
                return this.additionalHandlingField;
            }
            set
            {
                this.additionalHandlingField = value;
            }
        }
        
        /// <summary>
        /// The origin country as given, not compared with ShipFromAddress.
        /// </summary>
        public string OriginCountry
        {
            get
            {
                return this.originCountryField;
            }
            set
            {
                this.originCountryField = value;
            }
        }
        
        /// <summary>
        /// Account number, country code and name of the third-party shipper are three loose
        /// strings, and nothing ensures they are set together.
        /// </summary>
        public string ThirdPartyShipperAccountNumber
        {
            get
            {
                return this.thirdPartyShipperAccountNumberField;
            }
            set
            {
                this.thirdPartyShipperAccountNumberField = value;
            }
        }
        
        /// <summary>
        /// Country code as text, not checked against OriginCountry or either address.
        /// </summary>
        public string ThirdPartyShipperCountryCode
        {
            get
            {
                return this.thirdPartyShipperCountryCodeField;
            }
            set
            {
                this.thirdPartyShipperCountryCodeField = value;
            }
        }
        
        public string ThirdPartyShipperName
        {
            get
            {
                return this.thirdPartyShipperNameField;
            }
            set
            {
                this.thirdPartyShipperNameField = value;
            }
        }
        
        /// <summary>
        /// Held apart from ThirdPartyShipperName, and both can be set at once.
        /// </summary>
        public string ShipperName
        {
            get
            {
                return this.shipperNameField;
            }
            set
            {
                this.shipperNameField = value;
            }
        }
        
        /// <summary>
        /// The upgrade request indicator and ServiceUpgradeStatus are independent strings; setting
        /// one does not change the other.
        /// </summary>
        public string ServiceUpgradeRequestIndicator
        {
            get
            {
                return this.serviceUpgradeRequestIndicatorField;
            }
            set
            {
                this.serviceUpgradeRequestIndicatorField = value;
            }
        }
        
        /// <summary>
        /// Null until set, whatever ServiceUpgradeRequestIndicator holds.
        /// </summary>
        public string ServiceUpgradeStatus
        {
            get
            {
                return this.serviceUpgradeStatusField;
            }
            set
            {
                this.serviceUpgradeStatusField = value;
            }
        }
        
        /// <summary>
        /// An indicator held as a string; null, empty and any other value are all kept as given.
        /// </summary>
        public string SurePostBasicPackageIndicator
        {
            get
            {
                return this.surePostBasicPackageIndicatorField;
            }
            set
            {
                this.surePostBasicPackageIndicatorField = value;
            }
        }
        
        /// <summary>
        /// City and state of the delivery change location are separate strings with no link to
        /// ShipToAddress.
        /// </summary>
        public string DeliveryChangeLocationCity
        {
            get
            {
                return this.deliveryChangeLocationCityField;
            }
            set
            {
                this.deliveryChangeLocationCityField = value;
            }
        }
        
        /// <summary>
        /// Paired with DeliveryChangeLocationCity, but either can be set without the other.
        /// </summary>
        public string DeliveryChangeLocationState
        {
            get
            {
                return this.deliveryChangeLocationStateField;
            }
            set
            {
                this.deliveryChangeLocationStateField = value;
            }
        }

        public string OriginalServiceCode
        {
            get
            {
                return this.originalServiceCodeField;
            }
            set
            {
                this.originalServiceCodeField = value;
            }
        }

        /// <summary>
        /// ICODPackageIndicator and CODPackageIndicator are two independent strings, and neither
        /// setter touches the other.
        /// </summary>
        public string ICODPackageIndicator
        {
            get
            {
                return this.iCODPackageIndicatorField;
            }
            set
            {
                this.iCODPackageIndicatorField = value;
            }
        }

        public string CODPackageIndicator
        {
            get
            {
                return this.cODPackageIndicatorField;
            }
            set
            {
                this.cODPackageIndicatorField = value;
            }
        }

        public string DDOAccessorialsIndicator
        {
            get
            {
                return this.dDOAccessorialsIndicatorField;
            }
            set
            {
                this.dDOAccessorialsIndicatorField = value;
            }
        }

        public string AlternateAddressstateCode
        {
            get
            {
                return this.alternateAddressstateCodeField;
            }
            set
            {
                this.alternateAddressstateCodeField = value;
            }
        }

        /// <summary>
        /// The four restriction indicators are independent strings: two for redirects and two for
        /// sends to a DALSALOR location, each in an EU form and an original-consignee-country form.
        /// No rule here combines them.
        /// </summary>
        public string RestrictRedirectToWithinEUIndicator
        {
            get
            {
                return this.restrictRedirectToWithinEUIndicatorField;
            }
            set
            {
                this.restrictRedirectToWithinEUIndicatorField = value;
            }
        }

        /// <summary>
        /// The original-consignee-country counterpart of RestrictRedirectToWithinEUIndicator; both
        /// may be set at once, and nothing here decides which applies.
        /// </summary>
        public string RestrictRedirectToWithinOriginalConsigneeCountryIndicator
        {
            get
            {
                return this.restrictRedirectToWithinOriginalConsigneeCountryIndicatorField;
            }
            set
            {
                this.restrictRedirectToWithinOriginalConsigneeCountryIndicatorField = value;
            }
        }

        public string RestrictSendToDALSALORLocationWithinEUIndicator
        {
            get
            {
                return this.restrictSendToDALSALORLocationWithinEUIndicatorField;
            }
            set
            {
                this.restrictSendToDALSALORLocationWithinEUIndicatorField = value;
            }
        }

        /// <summary>
        /// The original-consignee-country counterpart of the EU send restriction above, to be read
        /// together with that indicator.
        /// </summary>
        public string RestrictSendToDALSALORLocationWithinOriginalConsigneeCountryIndicator
        {
            get
            {
                return this.restrictSendToDALSALORLocationWithinOriginalConsigneeCountryIndicatorField;
            }
            set
            {
                this.restrictSendToDALSALORLocationWithinOriginalConsigneeCountryIndicatorField = value;
            }
        }

        /// <summary>
        /// A status code kept as text; nothing here maps it to a description.
        /// </summary>
        public string DisplayableStatusCode
        {
            get
            {
                return this.displayableStatusCodeField;
            }
            set
            {
                this.displayableStatusCodeField = value;
            }
        }
    }
}
