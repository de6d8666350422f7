/*
 * Points at the part of a request that an Error refers to, by element name, element reference and
 * attribute name. Error holds a list of these. With no serializer attributes, each property maps
 * to an element of the same name under the default rules.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class ErrorLocation
    {

        private string errorLocationElementNameField;

        private string errorLocationElementReferenceField;

        /// <summary>
        /// All three values are independent strings, and none is checked or required.
        /// </summary>
        private string errorLocationAttributeNameField;

        public string ErrorLocationElementName
        {
            get
            {
                return this.errorLocationElementNameField;
            }
            set
            {
                this.errorLocationElementNameField = value;
            }
        }

        public string ErrorLocationElementReference
        {
            get
            {
                return this.errorLocationElementReferenceField;
            }
            set
            {
                this.errorLocationElementReferenceField = value;
            }
        }

        public string ErrorLocationAttributeName
        {
            get
            {
                return this.errorLocationAttributeNameField;
            }
            set
            {
                this.errorLocationAttributeNameField = value;
            }
        }
    }
}
