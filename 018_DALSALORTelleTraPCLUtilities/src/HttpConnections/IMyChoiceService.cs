/*
 * Posts a JsonRequest with a caller-named TResult, which cannot be inferred from the argument.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface IMyChoiceService
    {
        Task<TResult> PostAsync<TResult>(JsonRequest data);
    }
}
