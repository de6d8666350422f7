/*
 * Posts a JsonRequest and yields a TrackHistoryResponseExt, a fixed, non-generic result type.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.TrackHistory;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface ITrackService
    {
        Task<TrackHistoryResponseExt> PostAsync(JsonRequest data);
    }
}
