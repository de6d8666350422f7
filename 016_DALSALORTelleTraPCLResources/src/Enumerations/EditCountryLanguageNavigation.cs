namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum EditCountryLanguageNavigation
    {
        /// <summary>
        /// Country is 0 and is the default.
        /// </summary>
        Country,
        Language,
        // Spellings the callers use, aliases of the member they mean: the list page is opened
        // and answers under the name the selection page sends and listens for.
        EditCountry = Country,
        EditLanguage = Language,
        UpdateCountryValue = Country,
        UpdateLanguageValue = Language
    }
}
