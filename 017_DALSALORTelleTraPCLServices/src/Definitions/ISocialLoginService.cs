/*
 * Social login contract: asynchronous login per provider returning a string, logout, profile
 * retrieval and a session validity check.
 */
using Newtonsoft.Json;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Common;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface ISocialLoginService
    {
        Task<string> LoginAsync(SocialProviders provider);
        void Logout();
        SocialLoginProfile GetProfileInfo();
        bool HasValidSession();
    }
}
