/*
 * Screen size as integer width and height; both default to 0 when not set.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetRequest
{
    public class Screen
    {
        public int width { get; set; }
        public int height { get; set; }
    }
}
