/*
 * Holds one social login profile as plain settable strings, with more profiles of the same shape
 * nested under identities.
 */
namespace DALSALOR.TelleTra.PCL.Services.Common
{
    public class SocialLoginProfile
    {
        public string UID { get; set; }
        public string loginProvider { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string emails { get; set; }
        public string photoURL { get; set; }
        public string provider { get; set; }
        /// <summary>
        /// An array of this same type, so one profile can nest further profiles; it stays null
        /// unless assigned.
        /// </summary>
        public SocialLoginProfile[] identities { get; set; }

        public SocialLoginProfile()
        {
        }
    }
}
