/*
 * Tracking number search modes: REGULAR is 1 and SMART is 2.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum eTrackingNumberSearchType
    {
        REGULAR = 1,

        SMART = 2
    }
}
