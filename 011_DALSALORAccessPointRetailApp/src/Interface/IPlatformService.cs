/*
 * Exposes the device screen density as a float.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    public interface IPlatformService
    {
        float GetScreenDensity();
    }
}
