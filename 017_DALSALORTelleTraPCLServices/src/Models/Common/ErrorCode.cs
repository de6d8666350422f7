namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// Error code and its text (Description in the fault of a /rest call, Message in the errors
    /// of the REST-style responses).
    /// </summary>
    public class ErrorCode
    {
        public string Code { get; set; }

        public string Description { get; set; }

        public string Message { get; set; }
    }
}
