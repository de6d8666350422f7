namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// Code with its description, as the response headers carry statuses and alerts.
    /// </summary>
    public class CodeDescriptionType
    {
        public string Code { get; set; }

        public string Description { get; set; }
    }
}
