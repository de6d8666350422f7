/*
 * Numbers each scan-driven flow so a result coming back to the host screen can be routed to the
 * flow that asked for it.
 */
namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// The request codes the screens start the scan screen with (StartActivityForResult), which
    /// HomeActivity.OnActivityResult switches on.
    /// </summary>
    public enum ActionId
    {
        /// <summary>
        /// The values are set explicitly; UtilityConstant.BuiltInScanRequestCode casts from them,
        /// so changing one here also changes the matching hardware request code.
        /// </summary>
        ACTION_SMART_SCAN = 1,
        ACTION_DROP_OFF = 2,
        ACTION_EATN = 3,
        ACTION_INVENTORY = 4,
        ACTION_PICK_UP = 5,
        ACCEPT_PLUGIN_RESULT = 6,
        ACTION_DRIVER_DELIVERY = 7,
        UPDATE_ATN_TRACKER = 8,
        UPDATE_LABEL_LESS_RETURN = 9,
        UPDATE_SHIPPING_PPATN_PPTICKET = 10,
        ACTION_PICKUP_TRACKING_NUMBER_SEARCH = 11,
        PICK_UP_SWAP = 12,
        ACTION_VOID_SCAN = 14,
        ACTION_ADD_SHELF_LOCATION_FOR_PACAKGES = 15,
        ACTION_ADD_SHELF_LOCATION_FOR_INVENTORY = 16,
        ACTION_CLOSE_BAG = 18,
        UPDATE_CONSOLIDATED_RETURNS_EUROPE_TRACKINGNUMBER = 19,
        UPDATE_CONSOLIDATED_MOBILE_SCAN_EUROPE_TRACKINGNUMBER = 20
    }
}
