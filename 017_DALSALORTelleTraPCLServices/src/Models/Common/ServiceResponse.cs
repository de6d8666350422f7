namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// This is a basic class for MCELogin functions to handle service response errors.
    /// </summary>
    public class ServiceResponse
    {
        /// <summary>
        /// service level error contains error information including error code and message. The error code defines the error that happened
        /// </summary>
        public ErrorCode Error { get; set; }

        /// <summary>
        /// service level error contains error information including error code and message. The error code defines the error that happened
        /// </summary>
        public Errors Errors { get; set; }

        /// <summary>
        /// Indication of presence of error
        /// </summary>
        public bool HasError
        {
            get
            {
                // An error exists when there is a single Error, or when Errors holds at least one
                // detail; an empty or null ErrorDetail list on its own doesn't count.
                return Error != null || (Errors?.ErrorDetail?.Count > 0);
            }
        }

        /// <summary>
        /// alert level error contains error information including error code and message. The error code defines the alert that happened
        /// </summary>
        public ErrorCode Alert { get; set; }

        /// <summary>
        /// indication of presence of alert
        /// </summary>
        public bool HasAlert
        {
            get
            {
                // HasAlert depends only on Alert being present.
                return Alert != null;
            }
        }
    }
}
