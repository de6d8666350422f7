/*
 * Describes a search origin by landmark code, phone number, geocode, address key format and a
 * maximum list size. Each sits in a private field behind a plain get and set property written as
 * an unqualified XML element. Nothing here prefers one kind of origin over another or checks that
 * any is set, and each value is null until assigned.
 */
using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class OriginAddressType
    {

        private string landmarkCodeField;

        private string phoneNumberField;

        private GeocodeType geocodeField;

        private AddressKeyFormatType addressKeyFormatField;

        private string maximumListSizeField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LandmarkCode
        {
            get
            {
                return this.landmarkCodeField;
            }
            set
            {
                this.landmarkCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }

        /// <summary>
        /// Geocode and AddressKeyFormat are separate objects; setting one does not clear the other,
        /// so both can be present at once.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GeocodeType Geocode
        {
            get
            {
                return this.geocodeField;
            }
            set
            {
                this.geocodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AddressKeyFormatType AddressKeyFormat
        {
            get
            {
                return this.addressKeyFormatField;
            }
            set
            {
                this.addressKeyFormatField = value;
            }
        }

        /// <summary>
        /// The list size limit is a string, so a value like "10" is sent as text. A caller must
        /// parse it to use it as a count, and nothing here rejects zero, negative or non-numeric
        /// text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MaximumListSize
        {
            get
            {
                return this.maximumListSizeField;
            }
            set
            {
                this.maximumListSizeField = value;
            }
        }
    }
}
