namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// What a pickup payment pays for: the shipping charge collected on delivery (a COD due) or
    /// the import charges (an ICOD due); the numbers are the due types' (MoneyTypeEnum).
    /// </summary>
    public enum PaymentAmountType
    {
        SHIPPING = MoneyTypeEnum.COD,
        IMPORT = MoneyTypeEnum.ICOD
    }
}
