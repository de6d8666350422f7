namespace DALSALOR.AccessPoint.RetailApp.Models
{
    using System.Xml.Serialization;

    /// <summary>
    /// Part of the white-listed error codes file (AppConfig.WhiteListErrorCodes.xml).
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class WhiteListErrorCodesReceipt
    {
        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] SMSOptInErrors { get; set; } = new WhiteListErrorCodesError[0];
    }
}
