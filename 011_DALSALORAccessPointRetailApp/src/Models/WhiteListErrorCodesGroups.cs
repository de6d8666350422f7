namespace DALSALOR.AccessPoint.RetailApp.Models
{
    using System.Xml.Serialization;

    /// <summary>
    /// Part of the white-listed error codes file (AppConfig.WhiteListErrorCodes.xml).
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class WhiteListErrorCodesScanEvent
    {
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

        public WhiteListErrorCodesScanEventPpATNScanFailures PpATNScanFailures { get; set; } = new WhiteListErrorCodesScanEventPpATNScanFailures();
    }

    /// <summary>
    /// Part of the white-listed error codes file (AppConfig.WhiteListErrorCodes.xml).
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class WhiteListErrorCodesScanEventPpATNScanFailures
    {
        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] Error { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] InactiveATNFailures { get; set; } = new WhiteListErrorCodesError[0];
    }

    /// <summary>
    /// Part of the white-listed error codes file (AppConfig.WhiteListErrorCodes.xml).
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class WhiteListErrorCodesReRate
    {
        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] Alerts { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] CountryError { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] Errors { get; set; } = new WhiteListErrorCodesError[0];

        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] VATErrors { get; set; } = new WhiteListErrorCodesError[0];
    }

    /// <summary>
    /// Part of the white-listed error codes file (AppConfig.WhiteListErrorCodes.xml).
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class WhiteListErrorCodesReceipt
    {
        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] SMSOptInErrors { get; set; } = new WhiteListErrorCodesError[0];
    }

    /// <summary>
    /// Part of the white-listed error codes file (AppConfig.WhiteListErrorCodes.xml).
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class WhiteListErrorCodesConsolidatedReturns
    {
        [XmlArrayItem("Error", IsNullable = false)]
        public WhiteListErrorCodesError[] DuplicateTrackingNumberError { get; set; } = new WhiteListErrorCodesError[0];
    }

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

    /// <summary>
    /// Part of the white-listed error codes file (AppConfig.WhiteListErrorCodes.xml).
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class WhiteListErrorCodesError1
    {
        [XmlAttribute]
        public string Code { get; set; }

        [XmlAttribute]
        public string Message { get; set; }
    }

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
