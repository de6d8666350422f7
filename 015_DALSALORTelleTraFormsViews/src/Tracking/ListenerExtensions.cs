/*
 * Declares a void callback delegate that takes one string action argument.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking.LastTrackRequests;
using DALSALOR.TelleTra.PCL.Utilities.Events;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    public delegate void TrackListResponseListener(string action);
}
