/*
 * Posts a JsonRequest for the user id login step and yields a LoginSubmitUserIdResponseExt.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Login;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface ILogin_DALSALOR_ID
    {
        Task<LoginSubmitUserIdResponseExt> PostAsync_Login_DALSALOR_ID(JsonRequest data);
    }
}
