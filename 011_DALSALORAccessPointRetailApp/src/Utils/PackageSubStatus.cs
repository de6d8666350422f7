namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Sub status set on a package picked up by the carrier.
    /// </summary>
    public enum PackageSubStatus
    {
        Pickup = 2
    }
}
