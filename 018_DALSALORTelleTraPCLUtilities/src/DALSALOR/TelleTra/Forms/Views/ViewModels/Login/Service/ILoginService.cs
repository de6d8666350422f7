/*
 * Declares the login operations a view model can await; all three return a LoginServiceResponse,
 * so each sign-in path yields the same result type.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Login.Service
{
    public interface ILoginService
    {
        Task<LoginServiceResponse> LoginToMyDalsalor(UserCredentialsType userCred);
        Task<LoginServiceResponse> LoginWithSocialIdentity();
        Task<LoginServiceResponse> LinkToSocialIdentityAndLogin(UserCredentialsType userCred);
    }
}
