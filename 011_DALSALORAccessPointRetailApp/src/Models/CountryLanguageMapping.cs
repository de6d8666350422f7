namespace DALSALOR.AccessPoint.RetailApp.Models
{
    /// <summary>
    /// The MyChoice languages of a country (AppConfig.CountryLanguageList.xml).
    /// </summary>
    public class CountryLanguageMapping
    {
        public string CountryCode { get; set; }

        public string PrimaryLanguageCode { get; set; }

        public string SecondaryLanguageCode { get; set; }
    }
}
