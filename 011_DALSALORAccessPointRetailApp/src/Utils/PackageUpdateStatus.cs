namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Status of an inventory package as the smart scan reads it.
    /// </summary>
    public enum PackageUpdateStatus
    {
        Delivery = 1,
        PickUp = 2,
        Inventory = 3,
        ClickAndCollect = 5,
        /// <summary>
        /// Already dropped off (the drop-off code).
        /// </summary>
        AlreadyProcessedSmartScan = 8
    }
}
