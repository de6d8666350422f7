namespace DALSALOR.AccessPoint.RetailApp.Utils
{


    /// <summary>
    /// INBOUND through READY_FOR_CONSIGNEE_PICKUP take 1 to 3 from their position. After that the
    /// values jump to 6, 8 and 9.
    /// </summary>
    public enum PackageVisibilityQueryType
    {
        UNKNOWN = 0,
        INBOUND,
        READY_FOR_DALSALOR_PICKUP,
        READY_FOR_CONSIGNEE_PICKUP,
        DISPOSSESSIONS = 6,
        DROP_OFF = 8,
        INVALID = 9,
        /// <summary>
        /// The status code of packages the consignee may pick up (the pickup screen's list, the
        /// customer pickup records).
        /// </summary>
        PICKUP = READY_FOR_CONSIGNEE_PICKUP,
        /// <summary>
        /// The status code of packages in inventory, waiting for their consignee.
        /// </summary>
        INVENTORY = READY_FOR_CONSIGNEE_PICKUP
    }
}
