/*
 * Identifier kinds with explicit codes between 1 and 19 that are not consecutive. Casting an
 * unlisted number gives a value that matches no member.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum eIdType
    {
        AccessPointId = 1,
        ClickAndCollectId = 2,
        DeviceId = 8,
        ShippingTicketId = 12,
        PackageInternalId = 13,
        TaxID = 16,
        MyUPSID = 17,
        PrivateOTCID = 18,
        PfcTaxID = 19
    }
}
