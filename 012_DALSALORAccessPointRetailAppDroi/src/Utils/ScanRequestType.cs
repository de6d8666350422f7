namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// The request codes of the inventory search screen's scans and of its carrier dialog.
    /// </summary>
    public enum ScanRequestType
    {
        Inventory = 4,
        TrackingNumberSearch = 21,
        InventoryCarrier = 22
    }
}
