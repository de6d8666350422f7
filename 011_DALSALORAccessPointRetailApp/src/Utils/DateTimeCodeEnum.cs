namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Date type codes of a package.
    /// </summary>
    public enum DateTimeCodeEnum
    {
        ScheduledDeliveryDate = 1,
        LastCollectionDate = 2,
        PossessionScanDate = 3
    }
}
