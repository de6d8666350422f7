/*
 * Drop-off kinds, numbered implicitly 0, 1 and 2 in the order they are declared.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum DropOffType
    {
        MOBILE_DROPOFF,
        CONSOLIDATED_RETURN,
        SHIPPER_DROP_OFF
    }
}
