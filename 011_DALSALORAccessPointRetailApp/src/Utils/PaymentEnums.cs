namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    #region Enums

    /// <summary>
    /// Monies due type codes of import packages, following MoneyTypeEnum's codes.
    /// </summary>
    public enum AmountsDueType
    {
        Duty = 5,
        NanTax = 6
    }

    /// <summary>
    /// What a pickup payment pays for: the shipping charge or the import charges.
    /// </summary>
    public enum PaymentAmountType
    {
        SHIPPING = 7,
        IMPORT = 8
    }

    /// <summary>
    /// Lookup lists kept as metadata: the countries where VAT is collected.
    /// </summary>
    public enum ESupportMetaDataProvider
    {
        VATCollection_MY = 18
    }

    /// <summary>
    /// Lookup lists of the void screen: the cancel scan types (MetaDataType.CancelScanType).
    /// </summary>
    public enum MetaDataProviderType
    {
        VOIDSCAN = MetaDataType.CancelScanType
    }

    #endregion

    /// <summary>
    /// Refusal reason codes the pickup screens test for.
    /// </summary>
    public static class RejectReasonCode
    {
        public const string GJ = "GJ";
    }
}
