namespace DALSALOR.TelleTra.PCL.Services.Constants
{
    /// <summary>
    /// Tracking error codes set by the app itself, not by the service.
    /// </summary>
    public static class Tracking
    {
        /// <summary>
        /// Code of the error a tracking list response carries when the service gave no answer.
        /// </summary>
        public const string HTTP_RESULT_ERROR_DALSALOR = "HTTP_RESULT_ERROR_DALSALOR";
    }
}
