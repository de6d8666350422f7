/*
 * A plain latitude/longitude pair; the empty constructor leaves both at 0.0, while the other sets
 * both at once.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// A map position in degrees.
    /// </summary>
    public class LatLng
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public LatLng()
        {
        }

        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }
    }
}
