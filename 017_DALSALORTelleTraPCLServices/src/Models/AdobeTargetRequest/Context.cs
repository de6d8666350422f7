/*
 * Describes the caller: a channel string, the mobile platform and the screen size, each left null
 * unless set.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetRequest
{
    public class Context
    {
        public string channel { get; set; }
        public MobilePlatform mobilePlatform { get; set; }
        public Screen screen { get; set; }
    }
}
