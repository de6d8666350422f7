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
        Words,
        // Spellings the callers use, each the option above that it means.
        Off = None,
        Characters = AllCharacters,
        CapAllCharacters = AllCharacters,
        Title = Words,
        WordStarting = Words
    }
}
