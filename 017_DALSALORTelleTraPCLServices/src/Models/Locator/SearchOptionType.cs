/*
 * Describes one search option as an option type code, a list of option codes and a relation code.
 * All three are written as unqualified XML elements.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class SearchOptionType
    {

        private CodeType optionTypeField;

        private List<OptionCodeType> optionCodeField;

        private CodeType relationField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CodeType OptionType
        {
            get
            {
                return this.optionTypeField;
            }
            set
            {
                this.optionTypeField = value;
            }
        }
        /// <summary>
        /// Named "OptionCode", the list is written as one repeated OptionCode element per entry
        /// with no wrapping element, so the list order is the order in the XML. A null list writes
        /// no elements at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OptionCode", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<OptionCodeType> OptionCode
        {
            get
            {
                return this.optionCodeField;
            }
            set
            {
                this.optionCodeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CodeType Relation
        {
            get
            {
                return this.relationField;
            }
            set
            {
                this.relationField = value;
            }
        }
    }
}
