/*
 * Connectivity state. Offline is 0, so it is the value a field of this type has by default.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum NetworkMode
    {
        Offline = 0,

        Online = 1
    }
}
