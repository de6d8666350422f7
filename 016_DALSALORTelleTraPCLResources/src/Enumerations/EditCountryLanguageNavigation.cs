namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum EditCountryLanguageNavigation
    {
        /// <summary>
        /// Country is 0 and is the default.
        /// </summary>
        Country,
        Language,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        EditCountry,
        EditLanguage,
        UpdateCountryValue,
        UpdateLanguageValue
    }
}
