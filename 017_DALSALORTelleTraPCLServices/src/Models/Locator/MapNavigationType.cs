/*
 * Describes map navigation in locator data: a number, map dimensions, zoom and pan values, a map
 * identifier and URL, and a list of image map entries. Each value sits in a private field behind a
 * plain get and set property. The XML attributes have every element written without a namespace
 * qualifier, and ImageMap also names a custom Json.NET converter. Numeric-looking values such as
 * zoom and pan are held as strings, so no parsing or range check happens here.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class MapNavigationType
    {

        private string numberField;

        private MapDimensionsType mapDimensionsField;

        private string zoomFactorField;

        private string panXField;

        private string panYField;

        private string mapIDField;

        private string mapURLField;

        /// <summary>
        /// Null until assigned. A null list and an empty list are different values here.
        /// </summary>
        private List<ImageMapType> imageMapField;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MapDimensionsType MapDimensions
        {
            get
            {
                return this.mapDimensionsField;
            }
            set
            {
                this.mapDimensionsField = value;
            }
        }
        /// <summary>
        /// Zoom is text, not a number. A value such as "5" passes through unchanged, and any
        /// arithmetic needs the caller to parse it first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ZoomFactor
        {
            get
            {
                return this.zoomFactorField;
            }
            set
            {
                this.zoomFactorField = value;
            }
        }
        /// <summary>
        /// PanX and PanY are separate strings; nothing here checks that both are set together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PanX
        {
            get
            {
                return this.panXField;
            }
            set
            {
                this.panXField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PanY
        {
            get
            {
                return this.panYField;
            }
            set
            {
                this.panYField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MapID
        {
            get
            {
                return this.mapIDField;
            }
            set
            {
                this.mapIDField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MapURL
        {
            get
            {
                return this.mapURLField;
            }
            set
            {
                this.mapURLField = value;
            }
        }
        /// <summary>
        /// The XmlElement name "ImageMap" makes each list entry a repeated ImageMap element
        /// directly inside the parent, with no wrapping element. The JsonConverter attribute tells
        /// Json.NET to read and write this property through JsonWebServiceResponseConvert instead
        /// of its default list handling.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ImageMap", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Newtonsoft.Json.JsonConverter(typeof(Utilities.JsonWebServiceResponseConvert<ImageMapType>))]
        public List<ImageMapType> ImageMap
        {
            get
            {
                return this.imageMapField;
            }
            set
            {
                this.imageMapField = value;
            }
        }
    }
}
