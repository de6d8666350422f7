/*
 * Holds the bundle key strings and an enum of request codes. The keys are plain strings, so the
 * screen that fills a bundle and the screen that reads it agree only by using these same
 * constants.
 */
namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// The keys of the scan screen's bundle ("SCAN_BUNDLE"), as ScanActivity and BuiltInScanner
    /// read them, and the request codes a hardware scan is handled under.
    /// </summary>
    public static class UtilityConstant
    {
        /// <summary>
        /// Each value must stay distinct; if two constants shared a value, one flow's extra would
        /// overwrite another's in the same bundle.
        /// </summary>
        public const string BARCODE_DATA = "BARCODE";
        public const string KEY_TITLE = "TITLE";
        public const string KEY_SCAN_LIST = "SCAN_LIST";
        public const string KEY_SCAN_OBJECT = "SCAN_OBJECT";
        public const string KEY_SELECTED_ITEM = "SELECTED_ITEM";
        public const string KEY_CP_PACKAGE_LIST = "CP_PACKAGE_LIST";
        public const string KEY_IS_EATN_PPATN = "IS_EATN_PPATN";
        public const string KEY_IS_PICKUP = "IS_PICKUP";
        public const string KEY_IS_PICKUP_SWAP_PACKAGE = "IS_PICKUP_SWAP_PACKAGE";
        public const string KEY_IS_VOIDSCAN = "IS_VOIDSCAN";
        public const string KEY_IS_INVENTORY = "IS_INVENTORY";
        public const string KEY_IS_SMART_SCAN = "IS_SMART_SCAN";
        public const string KEY_IS_TRACKING_NUMBER_SEARCH = "IS_TRACKING_NUMBER_SEARCH";
        public const string KEY_IS_SHELF_LOCATION_FROM_DRIVER_DELIVERY = "IS_SHELF_LOCATION_FROM_DRIVER_DELIVERY";
        public const string KEY_IS_SHELF_LOCATION_FROM_INVENTORY = "IS_SHELF_LOCATION_FROM_INVENTORY";
        public const string KEY_IS_LABELLESS_RETURN = "IS_LABELLESS_RETURN";
        public const string KEY_IS_RETURNS_PRELABEL_PPATN = "IS_RETURNS_PRELABEL_PPATN";
        public const string KEY_RETURNS_PRELABEL_PPATN_LIST = "RETURNS_PRELABEL_PPATN_LIST";
        public const string KEY_IS_RETURNS_EATN = "IS_RETURNS_EATN";
        public const string KEY_RETURNS_PROCESSED_EATN_LIST = "RETURNS_PROCESSED_EATN_LIST";

        /// <summary>
        /// A hardware scan's request code: the code the same flow starts the scan screen with, so
        /// HomeActivity handles both results alike.
        /// </summary>
        public enum BuiltInScanRequestCode
        {
            /// <summary>
            /// Each member takes its number from ActionId, so a hardware scan result and a
            /// scan-screen result of the same flow carry the same code.
            /// </summary>
            SmartScan = (int)ActionId.ACTION_SMART_SCAN,
            CustomerDropoff = (int)ActionId.ACTION_DROP_OFF,
            InventoryScan = (int)ActionId.ACTION_INVENTORY,
            PickupScan = (int)ActionId.ACTION_PICK_UP,
            ConsolidatedReturns_USOBS_Scan = (int)ActionId.ACCEPT_PLUGIN_RESULT,
            DriverDelivery = (int)ActionId.ACTION_DRIVER_DELIVERY,
            LabellessReturnProcessScan = (int)ActionId.UPDATE_LABEL_LESS_RETURN,
            PackageScanForEditShippingTicket = (int)ActionId.UPDATE_SHIPPING_PPATN_PPTICKET,
            PickUpTrackingNumberSearch = (int)ActionId.ACTION_PICKUP_TRACKING_NUMBER_SEARCH,
            /// <summary>
            /// The only literal value here; 13 is held by no ActionId member, so this code never
            /// matches an ActionId case.
            /// </summary>
            ChangeShippingTicket = 13,
            VoidScan = (int)ActionId.ACTION_VOID_SCAN,
            /// <summary>
            /// Its number comes from ScanRequestType rather than ActionId, so changing that enum
            /// also moves this code.
            /// </summary>
            InventoryTrackingNumberSearch = (int)ScanRequestType.TrackingNumberSearch,
            InventoryShelfLocationDriverDelivery = (int)ActionId.ACTION_ADD_SHELF_LOCATION_FOR_PACAKGES,
            InventoryShelfLocation = (int)ActionId.ACTION_ADD_SHELF_LOCATION_FOR_INVENTORY,
            ConsolidatedReturnsEuropeScanEuropeEatn = (int)ActionId.UPDATE_CONSOLIDATED_RETURNS_EUROPE_TRACKINGNUMBER,
            ConsolidatedReturnsEuropeScanGreyPolybagPpatn = (int)ActionId.UPDATE_CONSOLIDATED_MOBILE_SCAN_EUROPE_TRACKINGNUMBER
        }
    }
}
