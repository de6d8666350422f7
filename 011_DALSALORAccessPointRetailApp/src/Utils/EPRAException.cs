namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// None is 0, so a default EPRAException means that no failure was recorded.
    /// </summary>
    public enum EPRAException
    {
        None = 0,

        EPRAFailureException = 1,

        EPRAFailureMaxLimitExceedsException = 2,

        CertificateNotAvailable = 3,

        NoNetwork = 4
    }
}
