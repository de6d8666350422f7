namespace DALSALOR.TelleTra.Forms.Common.Constants.Tracking
{
    /// <summary>
    /// Intercept options of a pickup-location delivery change: will call (WC), upgraded will call
    /// (UWC), same-day will call (SDWC) and store care (SC).
    /// </summary>
    public static class DordaDorCoreConstants
    {
        public const string DCO_WC = "WC";
        public const string DCO_UWC = "UWC";
        public const string DCO_SDWC = "SDWC";
        public const string DCO_SC = "SC";
    }
}
