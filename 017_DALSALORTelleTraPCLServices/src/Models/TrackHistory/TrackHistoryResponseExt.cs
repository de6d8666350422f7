/*
 * Adds one TrackHistoryResponse property, null until set, to what WebServiceResponseExt carries.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.TrackHistory
{
    public class TrackHistoryResponseExt: WebServiceResponseExt
    {
        public TrackHistoryResponse TrackHistoryResponse { get; set; }
    }
}
