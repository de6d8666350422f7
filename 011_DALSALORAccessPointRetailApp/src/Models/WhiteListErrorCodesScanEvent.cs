/*
 * Holds the scan-event section of the white-listed error codes: sixteen lists of error entries
 * plus a nested PpATN failures group. Each list is read from a wrapper element named after its
 * property, whose children are Error elements.
 */
namespace DALSALOR.AccessPoint.RetailApp.Models
{
    using System.Xml.Serialization;

    /// <summary>
    /// Part of the white-listed error codes file (AppConfig.WhiteListErrorCodes.xml).
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class WhiteListErrorCodesScanEvent
    {
        /// <summary>
        /// No property sets an XmlElement name, so renaming a property changes the element the file
        /// has to contain. Each array starts empty, so a list absent from the file reads as empty
        /// rather than null. Code that reads these lists can iterate them without null checks, as
        /// long as nothing later assigns null.
        /// </summary>
        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] Alerts { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] CancelScanFailures { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] DuplicateDropOffDiffAPError { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] DuplicateDropOffSameAPError { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] EPRAFailures { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] Errors { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] InvalidPTNError { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] InvalidPackageErrors { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] InvalidTrackingNumberError { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] NoPackageInInventoryScanError { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] PreviousDispossessedErrors { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] PreviousDropoffExistsErrors { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] PreviouslyDeliveredPackageError { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] PrintErrors { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] TaxIdandVatIdScanFailures { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] UnknownPackageScanError { get; set; } = new WhiteListErrorCodesError[0];

        /// <summary>
        /// Starts as a new object, so the nested group and its two lists exist even when the file
        /// has no PpATNScanFailures element.
        /// </summary>
        public WhiteListErrorCodesScanEventPpATNScanFailures PpATNScanFailures { get; set; } = new WhiteListErrorCodesScanEventPpATNScanFailures();
    }
}
