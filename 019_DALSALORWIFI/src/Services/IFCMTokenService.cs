/*
 * Exposes one synchronous call that returns the token as a string.
 */
namespace DALSALOR.WIFI.Services
{
    public interface IFCMTokenService
    {
        string GetFCMToken();
    }
}
