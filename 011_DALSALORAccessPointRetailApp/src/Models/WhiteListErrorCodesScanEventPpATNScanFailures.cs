/*
 * Holds the two error lists nested under the scan event's PpATNScanFailures element, and both
 * default to empty arrays.
 */
namespace DALSALOR.AccessPoint.RetailApp.Models
{
    using System.Xml.Serialization;

    /// <summary>
    /// Part of the white-listed error codes file (AppConfig.WhiteListErrorCodes.xml).
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class WhiteListErrorCodesScanEventPpATNScanFailures
    {
        /// <summary>
        /// The property and its items are both named Error, so Error elements nest inside an Error
        /// wrapper.
        /// </summary>
        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] Error { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] InactiveATNFailures { get; set; } = new WhiteListErrorCodesError[0];
    }
}
