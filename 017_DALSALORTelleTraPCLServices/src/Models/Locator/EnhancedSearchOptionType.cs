/*
 * Holds a code and description pair that LocationSearchCriteriaType carries as its
 * EnhancedSearchOption element. Both values stay plain strings and are never checked.
 */
using System.Xml;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class EnhancedSearchOptionType
    {

        private string codeField;

        private string descriptionField;

        /// <summary>
        /// Unqualified form writes the Code and Description elements in no namespace, even when the
        /// enclosing document declares a default namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    }
}
