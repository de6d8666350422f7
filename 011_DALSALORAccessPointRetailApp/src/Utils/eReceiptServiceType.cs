namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Only 5 and 6 are defined.
    /// </summary>
    public enum eReceiptServiceType
    {
        PICKUP = 5,
        DROPOFF = 6
    }
}
