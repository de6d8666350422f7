/*
 * Posts a JsonRequest for tracking details; TResult must be named at each call.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface ITrackDetailsService
    {
        Task<TResult> PostAsync<TResult>(JsonRequest data);
    }
}
