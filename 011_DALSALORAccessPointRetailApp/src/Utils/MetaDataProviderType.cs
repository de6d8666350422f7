namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Lookup lists of the void screen: the cancel scan types (MetaDataType.CancelScanType).
    /// </summary>
    public enum MetaDataProviderType
    {
        VOIDSCAN = MetaDataType.CancelScanType
    }
}
