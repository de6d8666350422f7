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

        CONSOLIDATION_RETURNS = 9
    }
}
