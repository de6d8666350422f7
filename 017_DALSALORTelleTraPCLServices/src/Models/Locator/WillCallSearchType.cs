/*
 * Describes a will-call search by an SLIC value, a primary low postcode and a country code. All
 * three are strings written as unqualified XML elements.
 */
using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class WillCallSearchType
    {

        private string sLICField;

        private string postcodePrimaryLowField;

        private string countryCodeField;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SLIC
        {
            get
            {
                return this.sLICField;
            }
            set
            {
                this.sLICField = value;
            }
        }

        /// <summary>
        /// Postcode and country code are separate strings. Nothing here pairs them, checks the
        /// postcode's format for that country, or requires any of the three values to be set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PostcodePrimaryLow
        {
            get
            {
                return this.postcodePrimaryLowField;
            }
            set
            {
                this.postcodePrimaryLowField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }
    }
}
