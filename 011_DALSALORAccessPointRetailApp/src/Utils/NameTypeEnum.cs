/*
 * Name kinds with explicit codes. The codes skip 3, so casting 3 to this type gives a value that
 * matches no member.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum NameTypeEnum
    {
        AccessPointName = 1,
        ClickAndCollectName = 2,
        ConsigneeName = 4,
        FirstName = 5,
        LastName = 6,
        ClaimantName = 7,
        CompanyName = 8,
        CustomerName = 9,
        PackageShipperName = 10
    }
}
