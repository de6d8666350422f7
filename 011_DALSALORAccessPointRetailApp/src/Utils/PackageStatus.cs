namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Status of a package in the access point's inventory, stored as a two-digit code ("01"...).
    /// The codes follow PackageVisibilityQueryType: 01 inbound, 02 out to the carrier, 03 held for the
    /// consignee, 06 dispossessed, 09 invalid.
    /// </summary>
    public enum PackageStatus
    {
        /* Do not modify the values */
        Unknown = 0,
        Inbound_Accept = 1,
        Out_For_Attempted_Delivery = 2,
        On_Hold = 3,
        Accept_Delayed = 4,
        Dispossed = 6,
        Invalid = 9,
        /// <summary>
        /// Other names the Android head uses for the members above, then the states of delivered and returned packages.
        /// </summary>
        INBOUND = Inbound_Accept,
        INVALID_PACKAGE = Invalid,
        CUSTOMER_DROPOFF = 8,
        Delivered = 10,
        Collected = 11,
        Charged = 12,
        Returned = 13,
        RETURNED = Returned,
        Void = 14,
        CONSOLIDATED = 15,
        CONSOLIDATED2 = 16,
        INX = 17,
        UPSSTOREDRELEASED = 18
    }
}
