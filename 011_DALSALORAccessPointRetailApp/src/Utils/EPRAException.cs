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

        NoNetwork = 4,
        /// <summary>
        /// Other names the Android head uses for the members above.
        /// </summary>
        EPRA_MXIMUM_LIMIT_REACH = EPRAFailureMaxLimitExceedsException,
        MaxRetryAttempt = EPRAFailureMaxLimitExceedsException,
        EPRA_MXIMUM_LIMIT_RETRY = EPRAFailureException,
        OtherEPRAException = EPRAFailureException
    }
}
