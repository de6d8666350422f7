/*
 * Money collection kinds with explicit codes 1 to 4, so a default-initialised value of 0 matches
 * no member.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum EMoneyType
    {
        COD = 1,
        ICOD = 2,
        PayAtStore = 3,
        SimplifiedReturns = 4
    }
}
