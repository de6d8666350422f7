namespace DALSALOR.AccessPoint.RetailApp.Models
{
    using System.Xml.Serialization;

    /// <summary>
    /// Part of the white-listed error codes file (AppConfig.WhiteListErrorCodes.xml).
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class WhiteListErrorCodesError
    {
        [XmlAttribute]
        public string Code { get; set; }

        [XmlAttribute]
        public string Message { get; set; }
    }
}
