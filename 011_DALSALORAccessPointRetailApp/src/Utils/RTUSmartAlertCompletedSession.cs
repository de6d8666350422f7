/*
 * Kinds of completed session: sign-in is 1, opening hour is 2 and closing hour is 3.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum RTUSmartAlertCompletedSession
    {
        SIGN_IN = 1,
        OPEN_HOUR = 2,
        CLOSE_HOUR = 3
    }
}
