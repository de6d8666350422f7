/*
 * Codes for the parts of a coordinate: latitude is 4 and longitude is 3.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum GeoLocationType
    {
        GeoLatitude = 4,
        GeoLongitude = 3
    }
}
