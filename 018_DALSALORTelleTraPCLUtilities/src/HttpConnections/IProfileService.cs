/*
 * Posts a JsonRequest with an optional cookie that defaults to null, not the empty string that
 * IJsonConnectionManager uses.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;
namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface IProfileService
    {
        Task<TResult> PostAsync<TResult>(JsonRequest data, string cookie = null);
    }
}
