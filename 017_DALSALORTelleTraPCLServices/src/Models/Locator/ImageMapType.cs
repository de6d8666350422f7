/*
 * Links a location ID to an X and a Y coordinate value, all stored as strings. Each value is
 * written as its own unqualified element.
 */
using System.Xml;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class ImageMapType
    {

        private string locationIDField;

        /// <summary>
        /// The coordinates are text, so this type sets no unit or origin for them. Callers must
        /// parse them and cope with null or non-numeric values.
        /// </summary>
        private string xCoordinateField;

        private string yCoordinateField;

        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LocationID
        {
            get
            {
                return this.locationIDField;
            }
            set
            {
                this.locationIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XCoordinate
        {
            get
            {
                return this.xCoordinateField;
            }
            set
            {
                this.xCoordinateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string YCoordinate
        {
            get
            {
                return this.yCoordinateField;
            }
            set
            {
                this.yCoordinateField = value;
            }
        }
    }
}
