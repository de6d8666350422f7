namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// There is no member with the value 4; the numbers jump from INVENTORY (3) to DEVICE_SETUP
    /// (5).
    /// </summary>
    public enum ModuleType
    {

        PICK_UP = 1,

        DROP_OFF = 2,

        INVENTORY = 3,

        DEVICE_SETUP = 5,

        RETURN = 6,

        DELIVERY = 7,

        UNKNOWN = 8,

        CONSOLIDATION_RETURNS = 9,
        /// <summary>
        /// Other names the Android head uses for the members above, then the modules of the hardware scanner.
        /// </summary>
        Pickup = PICK_UP,
        PickUpModule = PICK_UP,
        INSTORE_PICKUP = PICK_UP,
        Dropoff = DROP_OFF,
        Inventory = INVENTORY,
        DeliveryModule = DELIVERY,
        DriverDelivery = DELIVERY,
        ReturnsModule = RETURN,
        ConsolidationReturnsByCarrier = CONSOLIDATION_RETURNS,
        Default = UNKNOWN,
        N_A = UNKNOWN,
        SmartScanModule = 10,
        LogoutModule = 11,
        Scan = 12,
        BLIND_REROUTE = 13,
        CASHLESS_RETURNS = 14,
        TRANSIT = 15,
        _EATN = 16
    }
}
