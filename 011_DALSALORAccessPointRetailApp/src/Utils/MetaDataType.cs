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

        CarrierDeterminatorType=10
    }
}
