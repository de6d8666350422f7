/*
 * Posts JsonRequest payloads for session data, either as a caller-chosen type or as fixed get and
 * set response types.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.DalsalorSession;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface IDalsalorSessionData
    {
        Task<TResult> PostAsync<TResult>(JsonRequest data);
        /// <summary>
        /// TResult appears in neither the parameters nor the return type, so every call must still
        /// name a type argument that the declared result does not use.
        /// </summary>
        Task<DALSALORSessionGetDataResponseExt> PostAsync_GetDALSALORSession<TResult>(JsonRequest data);
        Task<DALSALORSessionSetDataResponseExt> PostAsync_SetDALSALORSession<TResult>(JsonRequest data);
    }
}
