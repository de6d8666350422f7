/*
 * Posts a JsonRequest for SMS phone data; callers must name TResult explicitly.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface ISMSPhoneService
    {
        Task<TResult> PostAsync<TResult>(JsonRequest data);
    }
}
