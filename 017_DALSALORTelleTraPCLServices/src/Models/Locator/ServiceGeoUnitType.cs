/*
 * Pairs a service code with a geopolitical unit, two strings written as unqualified XML elements.
 * Both are stored as given and null until assigned, and nothing here checks that the code applies
 * to that unit.
 */
using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class ServiceGeoUnitType
    {

        private string serviceCodeField;

        private string geoPoliticalUnitField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        /// The unit is free text; no lookup or format check happens when it is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GeoPoliticalUnit
        {
            get
            {
                return this.geoPoliticalUnitField;
            }
            set
            {
                this.geoPoliticalUnitField = value;
            }
        }
    }
}
