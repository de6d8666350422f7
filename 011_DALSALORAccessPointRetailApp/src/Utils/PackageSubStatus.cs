namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Sub status set on a package delivered by the driver: ready for its consignee's pickup (03).
    /// </summary>
    public enum PackageSubStatus
    {
        Pickup = 3
    }
}
