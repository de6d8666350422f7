/*
 * Scan module codes in which many members are other names for a single value: Delivery,
 * DeliveryScanModule and DriverDelivery all equal PackageDelivery (1). Names with equal values
 * compare equal, Enum.ToString may return any one of them, and a switch cannot list two of them as
 * separate cases. Unknown, None, NONE and UNDEFINED are all 0, which is the default value.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum ScanModule
    {
        Unknown = 0,
        PackageDelivery = 1,
        PackageDropOff = 2,
        PackageReturnToDALSALOR = 3,
        PackagePickUp = 4,
        ShippingTicketDropOff = 5,
        CancelDropOff = 6,
        CancelPickUp = 7,
        CancelRefusal = 8,
        LabellessReturn = 9,
        ConsolidationNonConsolidationReturns = 10,
        ClosePolybag = 11,
        VoidRMA = 12,
        /// <summary>
        /// No scan module: validation by code alone.
        /// </summary>
        None = Unknown,
        /// <summary>
        /// Consolidated records: every carrier is considered.
        /// </summary>
        ConsolidatedRecords = 13,
        /// <summary>
        /// Other names the Android head uses for the members above, then the hardware scanner's own modules.
        /// </summary>
        NONE = Unknown,
        UNDEFINED = Unknown,
        Delivery = PackageDelivery,
        DeliveryScanModule = PackageDelivery,
        DriverDelivery = PackageDelivery,
        DropOff = PackageDropOff,
        DropoffScanModule = PackageDropOff,
        PickUp = PackagePickUp,
        Pickup = PackagePickUp,
        PackagePickup = PackagePickUp,
        /// <summary>
        /// Besides PackagePickUp itself, the six pickup names here all resolve to 4. Enum.Parse
        /// accepts any of them and returns the same value.
        /// </summary>
        PICKUP = PackagePickUp,
        PickUpScanModule = PackagePickUp,
        CUSTOMER_PICKUP = PackagePickUp,
        SHIPPING_TICKET = ShippingTicketDropOff,
        CANCEL_DROPOFF = CancelDropOff,
        LabellessReturns = LabellessReturn,
        LABELLESS_RETURN = LabellessReturn,
        LABELLESS_RETURNS = LabellessReturn,
        LABEL_LESS_RETURN = LabellessReturn,
        Consolidation = ConsolidationNonConsolidationReturns,
        CONSOLIDATED_RETURNS = ConsolidationNonConsolidationReturns,
        ConsolidatedReturnsScanModule = ConsolidationNonConsolidationReturns,
        LABELLESS_RETURN_PPATN = ConsolidationNonConsolidationReturns,
        Void = VoidRMA,
        /// <summary>
        /// From here on, members that are not aliases get new codes. They run from 14 to 31, skip
        /// 32 and continue from 33 to 37, so Enum.IsDefined returns false for 32.
        /// </summary>
        Inventory = 14,
        INVENTORY = Inventory,
        Search = 15,
        TRACKING_NUMBER_SEARCH = Search,
        Manual = 16,
        OutBound = 17,
        OutForDelivery = 18,
        FinalMile = 19,
        TRANSIT = 20,
        REROUTE = 21,
        PWS = 22,
        CAMERA = 23,
        LINEAR_IMAGER = 24,
        PackageScanModule = 25,
        TrackingComponent = 26,
        DropOffReturnScan = 27,
        ReturnCartonScan = 28,
        ConsolidationBagScan = 29,
        EATN_CLOSE_BAG_PKG = 30,
        PPATN_BAG_SCAN = 31,
        CONSOLIDATED_RETURNS_REFUND = 33,
        PRE_ROUTESCAN = 34,
        PRE_SHIPPINGTICKET_ROUTESCAN = 35,
        DALSALOR_CANCEL_DROP_OFF_ROUTESCAN = 36,
        /// <summary>
        /// Returns scanned by the hardware scanner, apart from consolidated returns.
        /// </summary>
        RETURNS = 37,
        /// <summary>
        /// This is another name for RETURNS (37), not for PackageReturnToDALSALOR (3), so those two
        /// compare unequal.
        /// </summary>
        ReturnsScanModule = RETURNS
    }
}
