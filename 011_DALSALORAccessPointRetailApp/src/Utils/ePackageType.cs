/*
 * Package type codes with explicit values that are not consecutive. UNKNOW is 8, and 0 matches no
 * member.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum ePackageType
    {
        NI1 = 3,
        D2R = 4,
        R2R = 5,
        DCR = 18,
        UNKNOW = 8
    }
}
