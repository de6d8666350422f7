/*
 * Weight units numbered implicitly: KILOGRAM 0, POUND 1, OUNCE 2 and UNKNOWN 3.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum MapWeight
    {
        KILOGRAM = 0,
        POUND,
        OUNCE,
        UNKNOWN
    }
}
