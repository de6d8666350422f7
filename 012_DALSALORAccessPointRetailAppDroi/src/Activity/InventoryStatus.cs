namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    /// <summary>
    /// Stored: a package still inbound (01), which pickup refuses, as BuiltInScanner's PackageStatus.INBOUND.
    /// </summary>
    public enum InventoryStatus
    {
        Stored = 1
    }
}
