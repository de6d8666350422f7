namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    /// <summary>
    /// Package status codes as the inventory search reads them (the PackageVisibilityQueryType
    /// series): waiting to be checked in, checked in and held, and no longer held.
    /// </summary>
    public enum PackageStatusType
    {
        PendingInventory = 1,
        Checked = 3,
        NotInInventory = 6
    }
}
