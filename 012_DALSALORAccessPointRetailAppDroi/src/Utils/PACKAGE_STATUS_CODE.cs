namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// The order states of a click-and-collect package on the pickup list (two-digit codes); a
    /// package received for its consignee has the ready-for-consignee-pickup status (03).
    /// </summary>
    public enum PACKAGE_STATUS_CODE
    {
        Order_Received = 3,
        Order_Pickedup_by_Broker = 2,
        Order_Damaged = 1,
        Order_Did_Not_Order = 4,
        Order_Misplaced = 5
    }
}
