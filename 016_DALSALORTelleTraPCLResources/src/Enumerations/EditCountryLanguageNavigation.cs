namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum EditCountryLanguageNavigation
    {
        /// <summary>
        /// Country is 0 and is the default.
        /// </summary>
        Country,
        Language
    }
}
