namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// The order states of a click-and-collect package on the pickup list (two-digit codes).
    /// </summary>
    public enum PACKAGE_STATUS_CODE
    {
        Order_Received = 1,
        Order_Pickedup_by_Broker = 2,
        Order_Damaged = 3,
        Order_Did_Not_Order = 4,
        Order_Misplaced = 5
    }
}
