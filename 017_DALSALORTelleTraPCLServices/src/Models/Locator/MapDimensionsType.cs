/*
 * Holds a height and a width for a map as strings, each written as its own unqualified element.
 */
using System.Xml;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class MapDimensionsType
    {

        /// <summary>
        /// No unit or range is enforced. A caller must parse these values and handle null or
        /// non-numeric text.
        /// </summary>
        private string heightField;

        private string widthField;

        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                this.heightField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                this.widthField = value;
            }
        }
    }
}
