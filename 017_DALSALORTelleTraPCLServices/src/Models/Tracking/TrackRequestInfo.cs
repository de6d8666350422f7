using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    /// <summary>
    /// Input to a single track call. It carries the number together with UI context, meaning the
    /// nickname, whether it was typed, and the home card.
    /// </summary>
    public class TrackRequestInfo
    {
        public string TrackingNumber { get; set; }
        public string NickName { get; set; }
        public bool HasUserEnteredTrackingNumber { get; set; }
        // None unless the track was opened from a home card (whose type is set).
        public HomePageCardType homePageCardType { get; set; } = HomePageCardType.None;
        public ContactInfo contactInfo { get; set; }
    }
}
