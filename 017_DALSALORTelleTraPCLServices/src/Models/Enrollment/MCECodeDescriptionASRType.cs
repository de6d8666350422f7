namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Leave-at code that also says whether an adult signature is then required ("true"/"false").
    /// </summary>
    public class MCECodeDescriptionASRType : MCECodeDescriptionType
    {
        public string AsrRequiredIndicator { get; set; }
    }
}
