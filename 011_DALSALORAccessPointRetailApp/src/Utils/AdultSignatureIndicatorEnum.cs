namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Adult signature indicator code sent with a package.
    /// </summary>
    public enum AdultSignatureIndicatorEnum
    {
        ErsIndicator = 1
    }
}
