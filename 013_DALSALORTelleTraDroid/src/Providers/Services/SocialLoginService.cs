// Stand-in for the social sign-in (the identity SDK's Facebook and Google provider screens): no
// provider app or account is on this host, so a login ends as cancelled (an empty answer) and
// no one has a social profile or session.
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Common;
using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
	public class SocialLoginService : ISocialLoginService
	{
		public Task<string> LoginAsync(SocialProviders provider) => Task.FromResult<string>(null);

		public void Logout()
		{
		}

		public SocialLoginProfile GetProfileInfo() => null;

		public bool HasValidSession() => false;
	}
}
