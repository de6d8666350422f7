namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Scan events of consolidated returns, sent by name.
    /// </summary>
    public enum ScanEvents
    {
        SHIPPER_DROP_OFF
    }
}
