/*
 * Maps the app's XML configuration onto classes that XmlSerializer can read and write. A
 * configuration root holds appSettings, and appSettings holds repeated add key/value entries plus
 * a LogConfiguration element with LogLevel and RollOver text. ApiPath reuses the same add entries
 * as its own key/value list, and attributesAttribute is a name/value pair carried in XML
 * attributes. Every value stays a string, so code that reads these objects must parse any levels
 * or sizes itself.
 */
namespace DALSALOR.AccessPoint.RetailApp.AppConfig
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "add")]
    public class Add
    {
        [System.Xml.Serialization.XmlAttribute("key")]
        public string Key { get; set; }

        [System.Xml.Serialization.XmlAttribute("value")]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "LogConfiguration")]
    public class LogConfiguration
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LogLevel")]
        public string LogLevel { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "RollOver")]
        public string RollOver { get; set; }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "appSettings")]
    public class AppSettings
    {
        /// <summary>
        /// XmlElement sits on a list here, so each add element appears directly under appSettings,
        /// in document order, with no wrapping list element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "add")]
        public List<Add> Add { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LogConfiguration")]
        public LogConfiguration LogConfiguration { get; set; }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "configuration")]
    public class Configuration
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "apiPath")]
    public class ApiPath
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "add")]
        public List<Add> Add { get; set; }
    }

    /// <summary>
    /// Marked as an anonymous type, so no named schema type is emitted for it. No names are given,
    /// so its two properties map to XML attributes called name and value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]   
    public class attributesAttribute
    {

        private string nameField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
