/*
 * Y is 0 and N is 1, so a default-initialised indicator reads as Y.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum PrintIndicator
    {
        Y = 0,
        N = 1
    }
}
