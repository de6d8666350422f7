/*
 * Units of length, area and volume numbered implicitly, from CUBIC_CENTIMETER at 0 to CUBIC_METER
 * at 15. UNKNOWN is 6, so inserting or reordering members changes the value of every member after
 * that point.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum MapDimension
    {
        CUBIC_CENTIMETER = 0,
        INCH,
        CENTIMETER,
        METER,
        YARD,
        FOOT,
        UNKNOWN,
        SQUARE_CENTIMETER,
        SQUARE_FOOT,
        CUBIC_FOOT,
        SQUARE_INCH,
        SQUARE_YARD,
        CUBIC_INCH,
        SQUARE_METER,
        CUBIC_YARD,
        CUBIC_METER
    }
}
