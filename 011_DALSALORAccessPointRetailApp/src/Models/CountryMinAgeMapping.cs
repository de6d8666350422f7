namespace DALSALOR.AccessPoint.RetailApp.Models
{
    /// <summary>
    /// The minimum age for age-restricted pickups in a country (AppConfig.CountryMinAgeList.xml).
    /// </summary>
    public class CountryMinAgeMapping
    {
        public string CountryCode { get; set; }

        public string MinAge { get; set; }
    }
}
