/*
 * Search parameter kinds 0 to 3, where UNKNOWN (0) is the default value.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum eSearchParamType
    {
        UNKNOWN = 0,
        PKG_TRACKING = 1,
        PRC_CODE = 2,
        INFO_NOTICE = 3
    }
}
