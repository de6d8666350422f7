/*
 * Adds a TrackResponse, null until set, to WebServiceResponseExt.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class TrackResponseExt: WebServiceResponseExt
    {
        public TrackResponse TrackResponse { get; set; }
    }
}
