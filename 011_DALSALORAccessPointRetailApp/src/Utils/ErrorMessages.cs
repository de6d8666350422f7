/*
 * Texts shown to the user when commissioning fails, when the access point is not yet active, and
 * when the device has no network. Because they are const strings, every assembly that uses them
 * copies the text when it is compiled, so a changed message reaches that assembly only after it is
 * rebuilt.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public static class ErrorMessages
    {
        public const string COMMISSIONING_FAILED_ERROR_MESSAGE = "Commissioning failed, please try again later. If the problem persists, please contact your DALSALOR representative for assistance";
        public const string ACCESS_POINT_PENDING_STATE_ALERT = "This DALSALOR Access Point location has not been activated. Please contact your DALSALOR Access Point Management Center for assistance";
        public const string NETWORK_FAILED_ERROR_MESSAGE = "Device is currently offline. Please connect and try again.";
    }
}
