/*
 * Declares a single POST for the change-password step, taking a JsonRequest and yielding a
 * LoginChangePasswordResponseExt.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Login;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface ILogin_ChangePassword
    {
        Task<LoginChangePasswordResponseExt> PostAsync_Login_ChangePassword(JsonRequest data);
    }
}
