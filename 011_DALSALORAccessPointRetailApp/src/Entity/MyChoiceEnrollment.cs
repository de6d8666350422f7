/*
 * Collects details tied to a tracking number: name, email, three address lines, city, postal,
 * state and country codes, locale and coordinates.
 */
namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    public class MyChoiceEnrollment : BaseModel
    {
        public string TrackingNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string PrimaryPostalCode { get; set; }
        public string CountryCode { get; set; }
        public string Locale { get; set; }
        public string StateProvinceCode { get; set; }
        /// <summary>
        /// Latitude and longitude are strings, so they must be parsed before any numeric use.
        /// </summary>
        public string GeoLatitude { get; set; }
        public string GeoLongitude { get; set; }
    }
}
