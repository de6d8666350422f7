namespace DALSALOR.TelleTra.Forms.Common.Constants.Tracking
{
    /// <summary>
    /// Error codes that the location pickup search reports when the service gave no usable answer.
    /// </summary>
    public static class StatusErrorCodeConstants
    {
        public const string GEN_ERROR_CODE = "GEN_ERROR";
        public const string NO_LOCATIONS_ERROR_CODE = "NO_LOCATIONS";
    }
}
