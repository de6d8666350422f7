/*
 * Maps an XML document listing, for each country code, the units used for weight and for
 * dimensions.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    [XmlRoot(ElementName = "CountryUOM")]
    public class CountryUOM
    {
        [XmlElement(ElementName = "CountryCode")]
        public string CountryCode { get; set; }
        [XmlElement(ElementName = "UOM_Weight")]
        public string UOMWeight { get; set; }
        [XmlElement(ElementName = "UOM_Dimension")]
        public string UOMDimension { get; set; }
    }

    [XmlRoot(ElementName = "ArrayOfCountryUOMMapping")]
    public class ArrayOfCountryUOMMapping
    {
        /// <summary>
        /// XmlElement on the list puts each CountryUOM element directly under the root, with no
        /// wrapping element.
        /// </summary>
        [XmlElement(ElementName = "CountryUOM")]
        public List<CountryUOM> CountryUOM { get; set; }
        /// <summary>
        /// The xsi and xsd attributes are read as strings; Text takes any text found directly
        /// inside the root.
        /// </summary>
        [XmlAttribute(AttributeName = "xsi")]
        public string Xsi { get; set; }
        [XmlAttribute(AttributeName = "xsd")]
        public string Xsd { get; set; }
        [XmlText]
        public string Text { get; set; }
    }
}
