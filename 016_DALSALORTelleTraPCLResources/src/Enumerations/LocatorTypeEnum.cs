/*
 * Three locator modes: DYNAMIC 0, then the two static path kinds, 1 and 2.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum LocatorTypeEnum
    {
        DYNAMIC,
        STATIC_WITH_SHIPPING_PATH,
        STATIC_WITH_LOCATIONS_PATH
    }
}
