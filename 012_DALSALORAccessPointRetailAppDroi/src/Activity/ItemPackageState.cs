namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    /// <summary>
    /// Package status codes the scan screen compares inventory rows with (two-digit strings).
    /// </summary>
    public enum ItemPackageState
    {
        DROPPEDOFF = 8,
        INVALID = 9
    }
}
