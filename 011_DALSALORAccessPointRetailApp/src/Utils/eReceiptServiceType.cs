namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Only 5 and 6 are defined.
    /// </summary>
    public enum eReceiptServiceType
    {
        PICKUP = 5,
        DROPOFF = 6,
        /// <summary>
        /// Other names the Android head uses for the members above.
        /// </summary>
        pickup = PICKUP,
        dropoff = DROPOFF
    }
}
