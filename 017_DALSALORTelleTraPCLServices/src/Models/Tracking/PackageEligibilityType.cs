/*
 * Holds one package's eligibility record as plain values: who shipped it, including any third
 * party, whether it can be cancelled, modified or sent to a locker, why it is ineligible, where it
 * goes to and comes from, and its measured size, weight and service data. Every member is a
 * private field behind a get/set pair with no checks, parsing or defaults. Whatever a serializer
 * or caller assigns is returned unchanged, and an unset member reads as null. No property reads
 * another, so they may be set in any order.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking {
    /// <summary>
    /// Package Eligibility detail for a package
    /// </summary>
    public class PackageEligibilityType {
        
        /// <summary>
        /// Backs TrackingNumber. Nothing here trims or normalizes the text, so any comparison with
        /// other records sees it exactly as it was assigned.
        /// </summary>
        private string trackingNumberField;
        
        private string sponsorField;
        
        /// <summary>
        /// The third-party shipper fields are independent of ShipperName and of each other, so a
        /// record may carry a third-party name without a country code or account number.
        /// </summary>
        private string thirdPartyShipperNameField;
        
        private string shipperNameField;
        
        private string thirdPartyShipperCountryCodeField;
        
        private string thirdPartyShipperAccountNumberField;

        /// <summary>
        /// The cancel, modify and locker indicators are strings rather than bool. No value is
        /// rejected or converted here, and what a given value means is left to the code that reads
        /// it.
        /// </summary>
        private string eligibleForCancelIndicatorField;

        private string eligibleForModifyIndicatorField;

        /// <summary>
        /// ShipToAddress and ShipFromAddress are stored separately; nothing here copies, compares
        /// or derives one from the other.
        /// </summary>
        private AddressType shipToAddressField;

        private AddressType shipFromAddressField;

        /// <summary>
        /// EligibleNumber is held as text, so no arithmetic or range check applies to it here.
        /// </summary>
        private string eligibleNumberField;

        /// <summary>
        /// IneligibleReasonCode and IneligibleReasonText have no link enforced between them, so a
        /// code can be present without text and text without a code.
        /// </summary>
        private string ineligibleReasonCodeField;

        private string pendingInterceptSourceField;

        private string ineligibleReasonTextField;

        /// <summary>
        /// Length, width and height are strings, and their unit sits in DimensionalUOM rather than
        /// in the values. For example, PkgLength "10" means nothing on its own, so any size
        /// calculation must parse the value and read the unit together.
        /// </summary>
        private string pkgLengthField;

        private string pkgWidthField;

        private string pkgHeightField;

        private string dimensionalUOMField;

        /// <summary>
        /// Weight follows the same split: PkgWeight holds the amount as text and WeightUOM holds
        /// its unit, which is kept apart from DimensionalUOM.
        /// </summary>
        private string pkgWeightField;

        private string weightUOMField;

        /// <summary>
        /// PkgType and ServiceCode are codes kept as text, with no lookup against a set of known
        /// values.
        /// </summary>
        private string pkgTypeField;

        private string serviceCodeField;

        private string oversizedIndField;

        /// <summary>
        /// PickupDate is a string, so no date format is checked or normalized when it is set.
        /// </summary>
        private string pickupDateField;

        private string additionalHandlingField;

        private string originCountryField;

        /// <summary>
        /// AlternateAddressStateCode is a field of its own; setting it does not touch ShipToAddress
        /// or ShipFromAddress.
        /// </summary>
        private string alternateAddressStateCodeField;
        
        /// <summary>
        /// Backs EligibleForLockerIndicator, which is another string indicator passed through
        /// without conversion, like the cancel and modify indicators.
        /// </summary>
        private string eligibleForLockerIndicatorField;

        /// <remarks/>
        public string TrackingNumber {
            get {
                return this.trackingNumberField;
            }
            set {
                this.trackingNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Sponsor {
            get {
                return this.sponsorField;
            }
            set {
                this.sponsorField = value;
            }
        }
        
        /// <remarks/>
        public string ThirdPartyShipperName {
            get {
                return this.thirdPartyShipperNameField;
            }
            set {
                this.thirdPartyShipperNameField = value;
            }
        }
        
        /// <remarks/>
        public string ShipperName {
            get {
                return this.shipperNameField;
            }
            set {
                this.shipperNameField = value;
            }
        }
        
        /// <remarks/>
        public string ThirdPartyShipperCountryCode {
            get {
                return this.thirdPartyShipperCountryCodeField;
            }
            set {
                this.thirdPartyShipperCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ThirdPartyShipperAccountNumber {
            get {
                return this.thirdPartyShipperAccountNumberField;
            }
            set {
                this.thirdPartyShipperAccountNumberField = value;
            }
        }

        /// <remarks/>
        public string EligibleForCancelIndicator {
            get {
                return this.eligibleForCancelIndicatorField;
            }
            set {
                this.eligibleForCancelIndicatorField = value;
            }
        }

        /// <remarks/>
        public string EligibleForModifyIndicator {
            get {
                return this.eligibleForModifyIndicatorField;
            }
            set {
                this.eligibleForModifyIndicatorField = value;
            }
        }

        /// <remarks/>
        public AddressType ShipToAddress {
            get {
                return this.shipToAddressField;
            }
            set {
                this.shipToAddressField = value;
            }
        }

        /// <remarks/>
        public AddressType ShipFromAddress {
            get {
                return this.shipFromAddressField;
            }
            set {
                this.shipFromAddressField = value;
            }
        }

        /// <remarks/>
        public string EligibleNumber {
            get {
                return this.eligibleNumberField;
            }
            set {
                this.eligibleNumberField = value;
            }
        }

        /// <remarks/>
        public string IneligibleReasonCode {
            get {
                return this.ineligibleReasonCodeField;
            }
            set {
                this.ineligibleReasonCodeField = value;
            }
        }

        /// <remarks/>
        public string PendingInterceptSource {
            get {
                return this.pendingInterceptSourceField;
            }
            set {
                this.pendingInterceptSourceField = value;
            }
        }

        /// <remarks/>
        public string IneligibleReasonText {
            get {
                return this.ineligibleReasonTextField;
            }
            set {
                this.ineligibleReasonTextField = value;
            }
        }

        /// <remarks/>
        public string PkgLength {
            get {
                return this.pkgLengthField;
            }
            set {
                this.pkgLengthField = value;
            }
        }

        /// <remarks/>
        public string PkgWidth {
            get {
                return this.pkgWidthField;
            }
            set {
                this.pkgWidthField = value;
            }
        }

        /// <remarks/>
        public string PkgHeight {
            get {
                return this.pkgHeightField;
            }
            set {
                this.pkgHeightField = value;
            }
        }

        /// <remarks/>
        public string DimensionalUOM {
            get {
                return this.dimensionalUOMField;
            }
            set {
                this.dimensionalUOMField = value;
            }
        }

        /// <remarks/>
        public string PkgWeight {
            get {
                return this.pkgWeightField;
            }
            set {
                this.pkgWeightField = value;
            }
        }

        /// <remarks/>
        public string WeightUOM {
            get {
                return this.weightUOMField;
            }
            set {
                this.weightUOMField = value;
            }
        }

        /// <remarks/>
        public string PkgType {
            get {
                return this.pkgTypeField;
            }
            set {
                this.pkgTypeField = value;
            }
        }

        /// <remarks/>
        public string ServiceCode {
            get {
                return this.serviceCodeField;
            }
            set {
                this.serviceCodeField = value;
            }
        }

        /// <remarks/>
        public string OversizedInd {
            get {
                return this.oversizedIndField;
            }
            set {
                this.oversizedIndField = value;
            }
        }

        /// <remarks/>
        public string PickupDate {
            get {
                return this.pickupDateField;
            }
            set {
                this.pickupDateField = value;
            }
        }

        /// <remarks/>
        public string AdditionalHandling {
            get {
                return this.additionalHandlingField;
            }
            set {
                this.additionalHandlingField = value;
            }
        }

        /// <remarks/>
        public string OriginCountry {
            get {
                return this.originCountryField;
            }
            set {
                this.originCountryField = value;
            }
        }

        /// <remarks/>
        public string AlternateAddressStateCode {
            get {
                return this.alternateAddressStateCodeField;
            }
            set {
                this.alternateAddressStateCodeField = value;
            }
        }

        /// <remarks/>
        public string EligibleForLockerIndicator {
            get {
                return this.eligibleForLockerIndicatorField;
            }
            set {
                this.eligibleForLockerIndicatorField = value;
            }
        }
    }
}
