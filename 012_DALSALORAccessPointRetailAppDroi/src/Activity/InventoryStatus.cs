namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public enum InventoryStatus
    {
        Stored = 1
    }
}
