/*
 * Holds a GPS position as longitude and latitude strings plus a map URL string; nothing here
 * parses or checks the coordinates.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class GPSInformationType
    {
        #region Property Longitude
        public string Longitude { get; set; }
        #endregion Property Longitude

        #region Property Latitude
        public string Latitude { get; set; }
        #endregion Property Latitude

        #region Property GPSMapURL
        public string GPSMapURL { get; set; }
        #endregion Property GPSMapURL
    }
}
