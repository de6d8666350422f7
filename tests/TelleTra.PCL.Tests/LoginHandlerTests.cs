/*
 * Signs in through LoginHandler against a local backend server and checks that Logout clears every
 * trace of the session. The constructor does the setup for each test. It puts in-memory stores
 * behind the preference, credential, cache and cookie services and resets the shared AppValues to
 * a logged-out state. It also points both app domains at the backend, so every test starts from
 * the same global state. Dispose stops the backend and puts the original domains back.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using Xunit;

namespace TelleTra.PCL.Tests
{
    /// <summary>
    /// Sign-out after a sign-in with a user ID through the login and MyChoice clients, against
    /// the backend stand-in on 127.0.0.1.
    /// </summary>
    public class LoginHandlerTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the domains from
        /// before they are redirected to the backend, for Dispose to restore.
        /// </summary>
        private readonly string _domain = AppConstants.APP_DOMAIN;
        private readonly string _webDomain = AppConstants.APP_WEB_DOMAIN;
        private readonly MemoryPreferences _preferences = new MemoryPreferences();
        private readonly MemoryCredentials _credentials = new MemoryCredentials();
        private readonly TelleTraBackend.Backend _backend = TelleTraBackend.Backend.Start(0);

        public LoginHandlerTests()
        {
            Preferences.RegisterService(_preferences);
            CredentialService.RegisterService(_credentials);
            CacheService.RegisterService(new MemoryCache());
            CookieManagementService.RegisterService(new MemoryCookies());
            AppValues.AppInOfflineMode = false;
            AppValues.SelectedLocale = new Locale("en", "US");
            AppValues.AvailableMyChoiceCountries = new[] { "US" };
            AppValues.AuthenticationToken = null;
            AppValues.LoggedInState = LoginStateEnum.LoggedOut;
            AppValues.InitialLogin = true;
            AppConstants.APP_DOMAIN = _backend.Url;
            AppConstants.APP_WEB_DOMAIN = _backend.Url;
            // One connection manager instance is shared by both registered services.
            var connection = new JsonConnectionManager();
            ServiceContainer.Register<ILogin_DALSALOR_ID>(new SignInService(connection));
            ServiceContainer.Register<IMyChoiceService>(new MyChoiceService(connection));
        }

        public void Dispose()
        {
            _backend.Dispose();
            AppConstants.APP_DOMAIN = _domain;
            AppConstants.APP_WEB_DOMAIN = _webDomain;
        }

        [Fact]
        public async Task SigningOutForgetsTheUserAndTheSession()
        {
            await LoginHandler.LoginWithUPSID(new UserCredentialsType { userID = "jdoe", password = "Parcel#2024" });
            Assert.Equal("jdoe", _credentials.User.userID);
            Assert.True(_preferences.GetBool(AppConstants.MYUPS_LOGIN, false));
            // A successful sign-in leaves three marks: the stored user, the login preference set
            // to true and a non-empty token.
            Assert.False(string.IsNullOrEmpty(AppValues.AuthenticationToken));

            // Logout is not awaited, so the assertions below expect every piece of state to be
            // cleared by the time it returns.
            LoginHandler.Logout();

            Assert.Null(_credentials.User);
            // The login preference is removed outright, not set back to false.
            Assert.False(_preferences.ContainsKey(AppConstants.MYUPS_LOGIN));
            // After sign-out the state is GUEST, not the LoggedOut value the constructor set.
            Assert.Equal(LoginStateEnum.GUEST, AppValues.LoggedInState);
            Assert.Null(AppValues.AuthenticationToken);
            Assert.Null(AppValues.CookieContainer);
        }
    }
}
