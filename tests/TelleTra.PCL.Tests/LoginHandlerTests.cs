using System;
using System.Linq;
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
    /// Sign-in with a user ID through the login and MyChoice clients against a server on
    /// 127.0.0.1, and sign-out.
    /// </summary>
    public class LoginHandlerTests : IDisposable
    {
        private readonly string _domain = AppConstants.APP_DOMAIN;
        private readonly string _webDomain = AppConstants.APP_WEB_DOMAIN;
        private readonly MemoryPreferences _preferences = new MemoryPreferences();
        private readonly MemoryCredentials _credentials = new MemoryCredentials();
        private LoopbackHttpServer _server;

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
        }

        public void Dispose()
        {
            _server?.Dispose();
            AppConstants.APP_DOMAIN = _domain;
            AppConstants.APP_WEB_DOMAIN = _webDomain;
        }

        private void Serve(string loginCode)
        {
            _server = new LoopbackHttpServer((r, n) => new LoopbackHttpServer.Reply
            {
                Body = r.Path == "/rest/Login"
                    ? "{\"LoginSubmitUserIdResponse\":{\"LoginResponse\":{\"ResponseCode\":{\"Code\":\"" + loginCode + "\"},\"AuthenticationToken\":\"token-" + loginCode + "\"}}}"
                    // The user has no MyChoice access ("N").
                    : "{\"CheckUserMCAccessResponse\":{\"AccessMyChoiceIndicator\":\"N\"}}"
            });
            AppConstants.APP_DOMAIN = _server.BaseUrl;
            AppConstants.APP_WEB_DOMAIN = _server.BaseUrl;
            var connection = new JsonConnectionManager();
            ServiceContainer.Register<ILogin_DALSALOR_ID>(new SignInService(connection));
            ServiceContainer.Register<IMyChoiceService>(new MyChoiceService(connection));
        }

        [Fact]
        public async Task SigningInWithAUserIdKeepsTheTokenAndTheCredentials()
        {
            Serve("0");

            var response = await LoginHandler.LoginWithUPSID(new UserCredentialsType { userID = "jdoe", password = "secret" });

            Assert.Equal("0", response.LoginSubmitUserIdResponse.LoginResponse.ResponseCode.Code);
            Assert.Equal("token-0", AppValues.AuthenticationToken);
            Assert.Equal("jdoe", _credentials.User.userID);
            Assert.True(_preferences.GetBool(AppConstants.MYUPS_LOGIN, false));
            Assert.False(AppValues.IsMyChoiceEligible);
            Assert.Equal(LoginStateEnum.LOGGED_IN_NATIVE, AppValues.LoggedInState);
            Assert.Equal(new[] { "POST /rest/Login", "POST /rest/MCEnrollment" }, _server.Log);
        }

        [Fact]
        public async Task ARefusedSignInKeepsNothing()
        {
            Serve("250");

            await LoginHandler.LoginWithUPSID(new UserCredentialsType { userID = "jdoe", password = "wrong" });

            Assert.Null(_credentials.User);
            Assert.True(string.IsNullOrEmpty(AppValues.AuthenticationToken));
            Assert.Equal(LoginStateEnum.LoggedOut, AppValues.LoggedInState);
            Assert.Equal(new[] { "POST /rest/Login" }, _server.Log);
        }

        [Fact]
        public async Task SigningOutForgetsTheUserAndTheSession()
        {
            Serve("0");
            await LoginHandler.LoginWithUPSID(new UserCredentialsType { userID = "jdoe", password = "secret" });

            LoginHandler.Logout();

            Assert.Null(_credentials.User);
            Assert.False(_preferences.ContainsKey(AppConstants.MYUPS_LOGIN));
            Assert.Equal(LoginStateEnum.GUEST, AppValues.LoggedInState);
            Assert.Null(AppValues.AuthenticationToken);
            Assert.Null(AppValues.CookieContainer);
        }
    }
}
