/*
 * Holds default settings used for return shipments: service, package type and custom package name,
 * an accessorial, a preferred return-to address key, a merchandise description and first-reference
 * settings. All ten members are strings stored exactly as set, with no parsing or validation, so
 * any rule on their values lives with whatever reads them.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ReturnServiceProfilePreferencesType
    {
        private string defaultServiceOnReturnField;

        private string defaultCustomPackageTypeNameForReturnField;

        private string defaultReturnPkgTypeField;

        private string defaultReturnAccessorialField;

        private string preferredReturnToAddressKeyField;

        private string merchandiseDescriptionField;

        private string reference1ValueForReturnField;

        private string reference1TypeForReturnField;

        private string encodeReturnReference1IndicatorField;

        private string reference1RequiredForReturnIndicatorField;

        /// <summary>
        /// None of these properties carries an attribute, so XmlSerializer uses each property name
        /// as its element name, and renaming one breaks binding to existing replies.
        /// </summary>
        public string DefaultServiceOnReturn
        {
            get
            {
                return this.defaultServiceOnReturnField;
            }
            set
            {
                this.defaultServiceOnReturnField = value;
            }
        }

        /// <summary>
        /// The custom package name and the package type are separate strings; setting one does not
        /// change or clear the other.
        /// </summary>
        public string DefaultCustomPackageTypeNameForReturn
        {
            get
            {
                return this.defaultCustomPackageTypeNameForReturnField;
            }
            set
            {
                this.defaultCustomPackageTypeNameForReturnField = value;
            }
        }

        public string DefaultReturnPkgType
        {
            get
            {
                return this.defaultReturnPkgTypeField;
            }
            set
            {
                this.defaultReturnPkgTypeField = value;
            }
        }

        public string DefaultReturnAccessorial
        {
            get
            {
                return this.defaultReturnAccessorialField;
            }
            set
            {
                this.defaultReturnAccessorialField = value;
            }
        }

        /// <summary>
        /// Holds an address key as text; nothing here looks the key up or checks that it exists.
        /// </summary>
        public string PreferredReturnToAddressKey
        {
            get
            {
                return this.preferredReturnToAddressKeyField;
            }
            set
            {
                this.preferredReturnToAddressKeyField = value;
            }
        }

        public string MerchandiseDescription
        {
            get
            {
                return this.merchandiseDescriptionField;
            }
            set
            {
                this.merchandiseDescriptionField = value;
            }
        }

        /// <summary>
        /// These return reference members parallel Reference1Value, Reference1Type,
        /// EncodeForwardReference1Indicator and Reference1RequiredIndicator in
        /// ReferencesValuesProfilePreferencesType but are separate fields, so values set there are
        /// not copied here.
        /// </summary>
        public string Reference1ValueForReturn
        {
            get
            {
                return this.reference1ValueForReturnField;
            }
            set
            {
                this.reference1ValueForReturnField = value;
            }
        }

        public string Reference1TypeForReturn
        {
            get
            {
                return this.reference1TypeForReturnField;
            }
            set
            {
                this.reference1TypeForReturnField = value;
            }
        }

        public string EncodeReturnReference1Indicator
        {
            get
            {
                return this.encodeReturnReference1IndicatorField;
            }
            set
            {
                this.encodeReturnReference1IndicatorField = value;
            }
        }

        /// <summary>
        /// Like the other indicators, this is a string rather than a bool; callers compare its text
        /// themselves, and a null value is left out when serialized to XML.
        /// </summary>
        public string Reference1RequiredForReturnIndicator
        {
            get
            {
                return this.reference1RequiredForReturnIndicatorField;
            }
            set
            {
                this.reference1RequiredForReturnIndicatorField = value;
            }
        }
    }
}
