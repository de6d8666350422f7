/*
 * Holds the re-rate section's four lists of white-listed error entries, read by XML
 * deserialization. Each list comes from a wrapper element whose children are named Error.
 */
namespace DALSALOR.AccessPoint.RetailApp.Models
{
    using System.Xml.Serialization;

    /// <summary>
    /// Part of the white-listed error codes file (AppConfig.WhiteListErrorCodes.xml).
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class WhiteListErrorCodesReRate
    {
        /// <summary>
        /// The arrays start empty, so a list element missing from the file leaves an empty array,
        /// not null. The property names are the element names the file must use.
        /// </summary>
        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] Alerts { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] CountryError { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] Errors { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] VATErrors { get; set; } = new WhiteListErrorCodesError[0];
    }
}
