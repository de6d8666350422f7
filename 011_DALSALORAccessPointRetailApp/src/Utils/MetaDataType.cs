namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// The numbers run from 1 to 10. Add new types with the next number and never reuse one.
    /// </summary>
    public enum MetaDataType
    {
        LocalizationLanguages = 1,

        PackageStatus = 2,

        InventoryScanType = 3,

        DropOffScanType = 4,

        PickUpScanType = 5,

        RefusalReasonType = 6,

        CountryWiseApplicationName=7,

        CountryNames=8,

        CancelScanType=9,

        CarrierDeterminatorType=10,
        Language = LocalizationLanguages,
        RefusalReason = RefusalReasonType,
        Country = CountryNames,
        /// <summary>
        /// Scan type entries: the carrier types enabled for a scan type code.
        /// </summary>
        ScanType = CarrierDeterminatorType,
        Mode = 11,
        Origin = 12,
        DestinationStatusCode = 13,
        ActivityCode = 14,
        AccessMode = 15,
        ApiActionType = 16,
        /// <summary>
        /// Package types shown for delivery.
        /// </summary>
        DeliverPackageType = 17,
        InventoryScan = InventoryScanType
    }
}
