namespace DALSALOR.AccessPoint.RetailApp
{
    /// <summary>
    /// How the pickup and inventory search screens look packages up.
    /// </summary>
    public enum PickUpSearchType
    {
        Shipper_Customer_Name,
        TrackingNumber
    }
}
