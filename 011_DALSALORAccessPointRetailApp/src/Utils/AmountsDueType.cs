namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Monies due type codes of import packages, following MoneyTypeEnum's codes.
    /// </summary>
    public enum AmountsDueType
    {
        Duty = 5,
        NanTax = 6
    }
}
