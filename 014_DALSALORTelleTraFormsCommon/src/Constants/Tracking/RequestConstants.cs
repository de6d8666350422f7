namespace DALSALOR.TelleTra.Forms.Common.Constants.Tracking
{
    /// <summary>
    /// Feature codes of the delivery-change eligibility lists (EligibilityType.GetFeatureEligibility),
    /// the same codes the tracking response carries.
    /// </summary>
    public static class RequestConstants
    {
        public const string FEATURE_EL_RETAIL = "RETAIL";
        public const string FEATURE_EL_URETAIL = "URETAIL";
        public const string FEATURE_EL_WC = "WC";
        public const string FEATURE_EL_UWC = "UWC";
        public const string FEATURE_EL_SDWC = "SDWC";
    }
}
