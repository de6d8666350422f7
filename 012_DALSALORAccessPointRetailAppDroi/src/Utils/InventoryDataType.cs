namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// The inventory lists kept in ProcessData.mInventoryList, by key name.
    /// </summary>
    public enum InventoryDataType
    {
        Inbound,
        ReadyforConsignee,
        ReadyforDALSALOR,
        DropOff,
        Invalid
    }
}
