namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Monies type codes: amounts due and received.
    /// </summary>
    public enum MonieType
    {
        Due = 1,
        Received = 2
    }
}
