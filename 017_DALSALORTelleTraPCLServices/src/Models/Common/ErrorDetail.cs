namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// One error of a fault.
    /// </summary>
    public class ErrorDetail
    {
        public string Severity { get; set; }

        public ErrorCode PrimaryErrorCode { get; set; }

        public string MinimumRetrySeconds { get; set; }
    }
}
