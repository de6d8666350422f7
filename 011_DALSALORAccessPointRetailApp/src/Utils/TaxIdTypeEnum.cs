/*
 * Tax identifier kinds 0 to 3. The default value, 0, is PFC rather than UNKNOWN.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum TaxIdTypeEnum
    {
        PFC = 0,
        VAT_TAX_ID = 1,
        GOV_OTH = 2,
        UNKNOWN = 3
    }
}
