namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// What a pickup payment pays for: the shipping charge or the import charges.
    /// </summary>
    public enum PaymentAmountType
    {
        SHIPPING = 7,
        IMPORT = 8
    }
}
