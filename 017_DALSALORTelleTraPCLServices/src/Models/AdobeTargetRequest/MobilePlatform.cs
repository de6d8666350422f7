/*
 * Holds the device type and platform type strings for the calling mobile client; both are sent as
 * given.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetRequest
{
    public class MobilePlatform
    {
        public string deviceType { get; set; }
        public string platformType { get; set; }
    }
}
