namespace DALSALOR.AccessPoint.RetailApp.Models
{
    using System.Xml.Serialization;

    /// <summary>
    /// Part of the white-listed error codes file (AppConfig.WhiteListErrorCodes.xml).
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class WhiteListErrorCodesError2
    {
        [XmlAttribute]
        public string Code { get; set; }

        [XmlAttribute]
        public string Message { get; set; }

        /// <summary>
        /// The same code and message under the names the scan screen reads.
        /// </summary>
        [XmlIgnore]
        public string code => Code;

        [XmlIgnore]
        public string errorMessage => Message;
    }
}
