/*
 * Indicator codes with explicit values that are not consecutive, running from 6 to 25, so each
 * member's number does not depend on the order of declaration.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum IndicatorsType 
    {
        ClaimantSignatureIndicator = 6,

        AdultSignatureIndicator = 7,

        AddresseeOnlyIndicator = 12,

        CommercialInvoiceIndicator = 14,

        ClickAndCollectIndicator = 15,

        PayAtStoreIndicator = 25
    }
}
