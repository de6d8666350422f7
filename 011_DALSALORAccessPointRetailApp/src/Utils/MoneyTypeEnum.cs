/*
 * Has the same four names and codes (1 to 4) as EMoneyType but is a separate type, so moving a
 * value from one to the other needs a cast.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum MoneyTypeEnum
    {
        COD = 1,
        ICOD = 2,
        PayAtStore = 3,
        SimplifiedReturns = 4
    }
}
