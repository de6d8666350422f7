/*
 * Profile parameters attached to an mbox; only a version string is carried.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetRequest
{
    public class ProfileParameters
    {
        public string version { get; set; }
    }
}
