namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Id type codes of a scan.
    /// </summary>
    public enum IdType
    {
        STId = 1,
        LastFourDigitPhoneNumber = 2
    }
}
