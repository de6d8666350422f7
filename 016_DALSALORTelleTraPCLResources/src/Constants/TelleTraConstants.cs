namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    /// <summary>
    /// Separators of the packed values in the country data (CountryInfoData.xml), e.g. the
    /// "language~translation culture~formatting culture" entries of LanguagesAndCultureInfo.
    /// </summary>
    public static class TelleTraConstants
    {
        public const char TILDE_DELIMITER = '~';
    }
}
