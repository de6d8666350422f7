namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// Auto-capitalization modes that a form field can request.
    /// </summary>
    public enum AutoCapitalizationOption
    {
        None,
        AllCharacters,
        Sentences,
        Words
    }
}
