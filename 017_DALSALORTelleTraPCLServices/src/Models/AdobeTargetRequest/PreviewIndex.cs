/*
 * Selects an experience by index; activityIndex is a string, while experienceIndex is an int that
 * defaults to 0.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetRequest
{
    public class PreviewIndex
    {
        public string activityIndex { get; set; }
        public int experienceIndex { get; set; }
    }
}
