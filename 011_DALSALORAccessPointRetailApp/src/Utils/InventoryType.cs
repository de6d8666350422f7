namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Inventory kinds: active packages are the ones held for the consignee.
    /// </summary>
    public enum InventoryType
    {
        ActivePackage = 3
    }
}
