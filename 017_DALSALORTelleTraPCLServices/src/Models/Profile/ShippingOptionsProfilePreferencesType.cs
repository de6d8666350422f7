/*
 * Holds default shipping-option preferences: package type and custom package name, service,
 * preferred ship-from and shipper address IDs, and several indicator and label strings. All eleven
 * members are strings stored exactly as set, with no parsing or validation, so indicator values
 * keep the reply's text and callers must interpret them.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ShippingOptionsProfilePreferencesType
    {
        /// <summary>
        /// No member carries a serializer attribute, so XmlSerializer uses each property name as
        /// its element name; renaming one stops existing XML from binding to it.
        /// </summary>
        private string defaultCustomPackageTypeNameForShippingField;

        private string defaultPkgTypeField;

        private string defaultServiceField;

        private string preferredShipFromAddressIDField;

        private string preferredShipperAddressIDField;

        private string displayPreviewShipmentPageIndicatorField;

        private string defaultCarbonNeutralIndicatorField;

        private string useScaleIndicatorField;

        private string exchangeLabelField;

        private string wWEF_HoldForPickupAtDestinationIndicatorField;

        private string wWEF_DropOffAtOriginFacilityIndicatorField;

        /// <summary>
        /// These shipping defaults parallel the return ones in ReturnServiceProfilePreferencesType
        /// but are stored separately, so changing one set does not affect the other.
        /// </summary>
        public string DefaultCustomPackageTypeNameForShipping
        {
            get
            {
                return this.defaultCustomPackageTypeNameForShippingField;
            }
            set
            {
                this.defaultCustomPackageTypeNameForShippingField = value;
            }
        }

        public string DefaultPkgType
        {
            get
            {
                return this.defaultPkgTypeField;
            }
            set
            {
                this.defaultPkgTypeField = value;
            }
        }

        public string DefaultService
        {
            get
            {
                return this.defaultServiceField;
            }
            set
            {
                this.defaultServiceField = value;
            }
        }

        /// <summary>
        /// The ship-from and shipper address IDs are independent; nothing here defaults one to the
        /// other when only one is set.
        /// </summary>
        public string PreferredShipFromAddressID
        {
            get
            {
                return this.preferredShipFromAddressIDField;
            }
            set
            {
                this.preferredShipFromAddressIDField = value;
            }
        }

        public string PreferredShipperAddressID
        {
            get
            {
                return this.preferredShipperAddressIDField;
            }
            set
            {
                this.preferredShipperAddressIDField = value;
            }
        }

        public string DisplayPreviewShipmentPageIndicator
        {
            get
            {
                return this.displayPreviewShipmentPageIndicatorField;
            }
            set
            {
                this.displayPreviewShipmentPageIndicatorField = value;
            }
        }

        /// <summary>
        /// Indicators are strings rather than bools, so an unset one is null, not false, and is
        /// left out of XML output.
        /// </summary>
        public string DefaultCarbonNeutralIndicator
        {
            get
            {
                return this.defaultCarbonNeutralIndicatorField;
            }
            set
            {
                this.defaultCarbonNeutralIndicatorField = value;
            }
        }

        public string UseScaleIndicator
        {
            get
            {
                return this.useScaleIndicatorField;
            }
            set
            {
                this.useScaleIndicatorField = value;
            }
        }

        /// <summary>
        /// ExchangeLabel is a plain string like the indicators; nothing here restricts its values.
        /// </summary>
        public string ExchangeLabel
        {
            get
            {
                return this.exchangeLabelField;
            }
            set
            {
                this.exchangeLabelField = value;
            }
        }

        /// <summary>
        /// The WWEF_ prefix and underscore are part of the XML element name, so both must stay
        /// unchanged to match the data.
        /// </summary>
        public string WWEF_HoldForPickupAtDestinationIndicator
        {
            get
            {
                return this.wWEF_HoldForPickupAtDestinationIndicatorField;
            }
            set
            {
                this.wWEF_HoldForPickupAtDestinationIndicatorField = value;
            }
        }

        public string WWEF_DropOffAtOriginFacilityIndicator
        {
            get
            {
                return this.wWEF_DropOffAtOriginFacilityIndicatorField;
            }
            set
            {
                this.wWEF_DropOffAtOriginFacilityIndicatorField = value;
            }
        }
    }
}
