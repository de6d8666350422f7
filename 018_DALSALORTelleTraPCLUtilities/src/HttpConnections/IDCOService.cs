/*
 * Posts a JsonRequest; since TResult is absent from the parameters, each call must state it.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface IDCOService
    {
        Task<TResult> PostAsync<TResult>(JsonRequest data);
    }
}
