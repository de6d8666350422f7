/*
 * Posts a JsonRequest and yields a LoginAcceptTermsAndConditionsResponseExt, a fixed result type
 * for this login step.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Login;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface ILogin_UTA
    {
        Task<LoginAcceptTermsAndConditionsResponseExt> PostAsync_Login_UTA(JsonRequest data);
    }
}
