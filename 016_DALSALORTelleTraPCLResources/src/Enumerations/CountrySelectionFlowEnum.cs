namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum CountrySelectionFlowEnum
    {
        /// <summary>
        /// Numbering starts at 1, so LOGOUT is 2 and LIMITEDOPTION is 3.
        /// default(CountrySelectionFlowEnum) is 0, which matches no named member.
        /// </summary>
        DEFAULT = 1,
        LOGOUT,
        LIMITEDOPTION,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        SearchAllCountries,
        SearchCountryWithNonMyChoice,
        ShowAllCountriesOfLocale,
        noMyChoice,
        socialNotAvailable
    }
}
