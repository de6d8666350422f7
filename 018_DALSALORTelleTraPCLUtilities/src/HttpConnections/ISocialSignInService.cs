/*
 * Declares two JsonRequest posts, one linking a social identity and then logging in and one
 * logging in with it, each with its own response type.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Login;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface ISocialSignInService
    {
        Task<LinkToSocialIdentityAndLoginResponseExt> PostAsync_LinkSocialIdentity(JsonRequest data);
        Task<LoginWithSocialIdentityResponseExt> PostAsync_SocialLogin(JsonRequest data);
    }

}
