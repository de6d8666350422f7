namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    /// <summary>
    /// Read access to app configuration: properties, log settings and API URLs looked up by key.
    /// </summary>
    public interface IAppConfig
    {
        /// <summary>
        /// Gets the rms certificate.
        /// </summary>
        /// <returns>The rms certificate.</returns>
        string GetRMSCertificate();
        string GetProperty(string propKey);
        ILogConfig GetLogConfig();
        /// <summary>
        /// Resolves an API URL by its configuration key.
        /// </summary>
        string GetAPIUrl(string urlKey);
    }
}
