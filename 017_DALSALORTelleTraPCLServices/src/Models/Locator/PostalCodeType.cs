/*
 * Holds a primary and a secondary postal code as strings, each written as an unqualified XML
 * element.
 */
using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class PostalCodeType
    {

        private string primaryPostalCodeField;

        private string secondaryPostalCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PrimaryPostalCode
        {
            get
            {
                return this.primaryPostalCodeField;
            }
            set
            {
                this.primaryPostalCodeField = value;
            }
        }

        /// <summary>
        /// The secondary code is independent of the primary: it can be set or left null either way.
        /// No format is checked for either code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SecondaryPostalCode
        {
            get
            {
                return this.secondaryPostalCodeField;
            }
            set
            {
                this.secondaryPostalCodeField = value;
            }
        }
    }
}
