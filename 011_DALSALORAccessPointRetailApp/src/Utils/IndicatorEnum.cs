namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Indicator codes of a shipper account.
    /// </summary>
    public enum IndicatorEnum
    {
        EligibleForClickAndCollect = 1
    }
}
