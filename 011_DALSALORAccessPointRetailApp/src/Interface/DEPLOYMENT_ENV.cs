namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    /// <summary>
    /// Target backend environments; the order sets each member's underlying integer value, so
    /// reordering changes any stored number.
    /// </summary>
    public enum DEPLOYMENT_ENV
    {
        PT,
        STAGING,
        UAT,
        PRODUCTION,
        /// <summary>
        /// The name the Android head passes for production.
        /// </summary>
        PROD = PRODUCTION
    }
}
