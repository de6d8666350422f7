/*
 * Runs JsonConnectionManager against a LoopbackHttpServer whose handler gets each request and a
 * count n and returns a scripted reply. Handlers answer the first request differently by testing n
 * == 1. Serve starts the server and points both AppConstants domains at it. Requests the manager
 * makes on its own, such as the renewed login at /rest/Login, therefore reach the same server, and
 * Dispose puts the domains back. Assertions read the server's Log of "METHOD /path" entries to
 * count sends, retries and repeats, and read Requests for headers and bodies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using Xunit;

namespace TelleTra.PCL.Tests
{
    /// <summary>
    /// The JSON connection manager against a server on 127.0.0.1: its rules (one retry of a failed
    /// attempt; 401/403 or fault "250002" lead to a new login and a repeat, at most three; offline
    /// mode sends nothing; cookies kept) and its error paths.
    /// </summary>
    public class JsonConnectionManagerTests : IDisposable
    {
        /// <summary>
        /// A session-expiry reply in the REST errors shape, code "250002" under response.errors.
        /// The tests send it with status 401 or 403.
        /// </summary>
        private const string SessionExpiredBody = "{\"response\":{\"errors\":[{\"code\":\"250002\",\"message\":\"session expired\"}]}}";
        /// <summary>
        /// The same code in the Fault shape. At 350 it is sent with the default status 200, so the
        /// fault alone, without a refusal status, sets off the new login.
        /// </summary>
        private const string SessionExpiredFault = "{\"Fault\":{\"detail\":{\"Errors\":{\"ErrorDetail\":{\"PrimaryErrorCode\":{\"Code\":\"250002\"}}}}}}";
        /// <summary>
        /// A successful login reply with a new token. The renewal handlers return it for
        /// /rest/Login so the renewal succeeds.
        /// </summary>
        private const string LoginSuccess = "{\"LoginSubmitUserIdResponse\":{\"LoginResponse\":{\"ResponseCode\":{\"Code\":\"0\"},\"AuthenticationToken\":\"fresh-token\"}}}";

        /// <summary>
        /// Captured when the test object is built, before Serve overwrites these static fields.
        /// Dispose writes them back so later tests see the usual domains.
        /// </summary>
        private readonly string _domain = AppConstants.APP_DOMAIN;
        private readonly string _webDomain = AppConstants.APP_WEB_DOMAIN;
        private readonly MemoryPreferences _preferences = new MemoryPreferences();
        private readonly MemoryCredentials _credentials = new MemoryCredentials();
        /// <summary>
        /// The Pushed list records the cookies the manager hands on to the platform cookie service.
        /// </summary>
        private readonly MemoryCookies _cookies = new MemoryCookies();
        /// <summary>
        /// Set only by Serve, so a test that never serves leaves it null, hence the null check in
        /// Dispose.
        /// </summary>
        private LoopbackHttpServer _server;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. It also
        /// resets static AppValues that an earlier test may have changed.
        /// </summary>
        public JsonConnectionManagerTests()
        {
            // In-memory stores replace the preference, credential and cookie services, so a test
            // can seed them and inspect them.
            Preferences.RegisterService(_preferences);
            CredentialService.RegisterService(_credentials);
            CookieManagementService.RegisterService(_cookies);
            AppValues.AppInOfflineMode = false;
            AppValues.CookieStrings = null;
            AppValues.SelectedLocale = new Locale("en", "US");
            AppValues.InitialLogin = false;
        }

        /// <summary>
        /// Runs after each test, including failing ones. It stops the server so its port is
        /// released and undoes the domain and offline changes.
        /// </summary>
        public void Dispose()
        {
            _server?.Dispose();
            AppConstants.APP_DOMAIN = _domain;
            AppConstants.APP_WEB_DOMAIN = _webDomain;
            AppValues.AppInOfflineMode = false;
        }

        private string Serve(Func<LoopbackHttpServer.Received, int, LoopbackHttpServer.Reply> handler)
        {
            // The handler receives each request with its count and returns the reply to send.
            _server = new LoopbackHttpServer(handler);
            AppConstants.APP_DOMAIN = _server.BaseUrl;
            AppConstants.APP_WEB_DOMAIN = _server.BaseUrl;
            return _server.BaseUrl;
        }

        /// <summary>A user signed in with a user ID whose session can be renewed.</summary>
        private void SignedInUser(JsonConnectionManager manager = null)
        {
            // Stored credentials and the login preference are what the renewal reads to log in
            // again. The user ID "jdoe" shows up later in the login POST body.
            _credentials.User = new UserCredentialsType { userID = "jdoe", password = "secret" };
            _preferences.SetBool(AppConstants.MYUPS_LOGIN, true);
            // The sign-in service is registered with the manager the test passes in, so the
            // renewal can run through the same manager as the request. Without an argument a
            // separate manager is used.
            ServiceContainer.Register<ILogin_DALSALOR_ID>(new SignInService(manager ?? new JsonConnectionManager()));
        }

        private static LoopbackHttpServer.Reply Json(string body, int status = 200) =>
            new LoopbackHttpServer.Reply { Status = status, Body = body };

        [Fact]
        public async Task GetReadsTheReplyAndKeepsItsCookies()
        {
            // The reply sets a cookie. The test then checks the raw header kept in
            // AppValues.CookieStrings, the parsed SESSION cookie in AppValues.CookieContainer
            // under the web domain, and the push to the platform store.
            var url = Serve((r, n) =>
            {
                var reply = Json("{\"value\":\"ok\"}");
                reply.Headers["Set-Cookie"] = "SESSION=abc123; Path=/";
                return reply;
            }) + "/data";

            var result = await new JsonConnectionManager().GetAsync<Dictionary<string, string>>(url,
                new Dictionary<string, string> { { AppConstants.AUTHENTICATION_TOKEN, "token-1" } });

            Assert.Equal("ok", result["value"]);
            // Entries of the header dictionary passed to GetAsync are sent as request headers.
            Assert.Equal("token-1", _server.Requests.Single().Headers[AppConstants.AUTHENTICATION_TOKEN]);
            Assert.Contains("SESSION=abc123; Path=/", AppValues.CookieStrings);
            Assert.Equal("abc123", AppValues.CookieContainer.GetCookies(new Uri(AppConstants.APP_WEB_DOMAIN))["SESSION"].Value);
            // On Android the cookies also go to the platform's cookie store.
            Assert.NotEmpty(_cookies.Pushed);
        }

        [Fact]
        public async Task AFailedAttemptIsRetriedOnceAndOnlyOnce()
        {
            // && binds tighter than ||. So only the first /flaky attempt is dropped, while every
            // /down attempt is dropped. The GET succeeds on its second try, and the DELETE fails
            // both tries and surfaces an HttpRequestException.
            var url = Serve((r, n) => r.Path == "/flaky" && n == 1 || r.Path == "/down"
                ? new LoopbackHttpServer.Reply { Drop = true }
                : Json("{\"value\":\"ok\"}")) + "/flaky";
            var manager = new JsonConnectionManager();

            var result = await manager.GetAsync<Dictionary<string, string>>(url, new Dictionary<string, string>());
            await Assert.ThrowsAnyAsync<HttpRequestException>(() =>
                manager.DeleteAsync<Dictionary<string, string>>(_server.BaseUrl + "/down", new { id = 1 }));

            Assert.Equal("ok", result["value"]);
            // Exactly two attempts per call: a failure of the retry is not retried again.
            Assert.Equal(new[] { "GET /flaky", "GET /flaky", "DELETE /down", "DELETE /down" }, _server.Log);
        }

        [Fact]
        public async Task AnExpiredSessionLogsInAgainAndRepeatsTheRequest()
        {
            SignedInUser();
            // The first /data attempt gets 401 with the session fault. The login succeeds and the
            // repeat gets "ok". The Log shows the login POST falls between the two GETs.
            var url = Serve((r, n) =>
                r.Path == "/rest/Login" ? Json(LoginSuccess)
                : n == 1 ? Json(SessionExpiredBody, 401)
                : Json("{\"value\":\"ok\"}")) + "/data";

            var result = await new JsonConnectionManager().GetAsync<Dictionary<string, string>>(url,
                new Dictionary<string, string> { { AppConstants.AUTHENTICATION_TOKEN, "old-token" } });

            Assert.Equal("ok", result["value"]);
            Assert.Equal(new[] { "GET /data", "POST /rest/Login", "GET /data" }, _server.Log);
            // Requests[1] is the login POST, and its body carries the stored user ID.
            Assert.Contains("\"jdoe\"", _server.Requests[1].Body);
        }

        [Fact]
        public async Task ARequestIsRepeatedAfterANewLoginAtMostThreeTimes()
        {
            SignedInUser();
            // Every reply except the login is 403 with the session fault, so the request never
            // succeeds.
            var url = Serve((r, n) => r.Path == "/rest/Login" ? Json(LoginSuccess) : Json(SessionExpiredBody, 403)) + "/data";

            var result = await new JsonConnectionManager().PutAsync<Dictionary<string, string>>(url, new { a = 1 }, new Dictionary<string, string>());

            // The manager gives up with a null result rather than an exception.
            Assert.Null(result);
            // The first PUT plus three repeats after new logins makes four.
            Assert.Equal(4, _server.Log.Count(l => l == "PUT /data"));
        }

        [Fact]
        public async Task ASessionThatExpiresAgainLaterIsRenewedEachTime()
        {
            // As in the app, the new login goes through the same connection manager.
            var manager = new JsonConnectionManager();
            SignedInUser(manager);
            int calls = 0;
            // calls counts only /data requests, because the login check comes first, so the logins
            // don't shift the odd-and-even pattern. Odd-numbered /data requests expire and even
            // ones succeed.
            var url = Serve((r, n) => r.Path == "/rest/Login" ? Json(LoginSuccess)
                : ++calls % 2 == 1 ? Json(SessionExpiredBody, 401) : Json("{\"value\":\"ok\"}")) + "/data";

            for (int i = 0; i < 4; i++)
                Assert.Equal("ok", (await manager.GetAsync<Dictionary<string, string>>(url, new Dictionary<string, string>()))?["value"]);
            // Each of the four GETs takes one expired attempt, one login and one successful
            // repeat: 4 × 2 = 8 GETs.
            Assert.Equal(8, _server.Log.Count(l => l == "GET /data"));
        }

        [Fact]
        public async Task ARefusalWithoutTheSessionFaultIsNotRepeated()
        {
            SignedInUser();
            // A 401 whose error code is 9999 rather than 250002 brings no login and no repeat.
            var url = Serve((r, n) => Json("{\"response\":{\"errors\":[{\"code\":\"9999\"}]}}", 401)) + "/data";

            var result = await new JsonConnectionManager().PostAsync<Dictionary<string, string>>(url, new { a = 1 }, new Dictionary<string, string>());

            Assert.Null(result);
            Assert.Equal(new[] { "POST /data" }, _server.Log);
        }

        [Fact]
        public async Task AJsonRequestAnsweredWithTheSessionFaultLogsInAgainAndRepeats()
        {
            SignedInUser();
            // The first POST to /rest/Track is answered 200 with the Fault-shaped session code.
            // After the login, the second gets a reply whose ResponseCode is 0.
            var url = Serve((r, n) =>
                r.Path == "/rest/Login" ? Json(LoginSuccess)
                : n == 1 ? Json(SessionExpiredFault)
                : Json("{\"LoginSubmitUserIdResponse\":{\"LoginResponse\":{\"ResponseCode\":{\"Code\":\"0\"}}}}")) + "/rest/Track";
            var request = new JsonRequest { WebServiceRequest = new LoginSubmitUserIdRequest { UserId = "x" } };

            var result = await new JsonConnectionManager().PostAsync<LoginSubmitUserIdResponseExt>(url, request);

            // ResponseCode 0 reads as no error on the typed reply.
            Assert.False(result.HasError);
            Assert.Equal(new[] { "POST /rest/Track", "POST /rest/Login", "POST /rest/Track" }, _server.Log);
        }

        [Fact]
        public async Task OfflineModeSendsNothing()
        {
            var url = Serve((r, n) => Json("{}")) + "/rest/Track";
            // Set after Serve so the server is running and could answer. The empty Log proves
            // nothing was sent.
            AppValues.AppInOfflineMode = true;

            var result = await new JsonConnectionManager().PostAsync<LoginSubmitUserIdResponseExt>(url, new JsonRequest { WebServiceRequest = new LoginSubmitUserIdRequest() });

            Assert.Null(result);
            Assert.Empty(_server.Log);
        }

        // A track reply whose response header carries an alert is read with its shipment.
        [Fact]
        public async Task ATrackReplyWithAnAlertIsRead()
        {
            var url = Serve((r, n) => Json("{\"TrackResponse\":{\"Response\":{\"ResponseStatus\":{\"Code\":\"1\"},\"Alert\":{\"Code\":\"TW0001\",\"Description\":\"Delayed\"}}," +
                "\"Shipment\":[{\"InquiryNumber\":{\"Value\":\"1ZX1R1701390295764\"}}]}}")) + "/rest/Track";

            var result = await new JsonConnectionManager().PostAsync<DALSALOR.TelleTra.PCL.Services.Models.Tracking.TrackResponseExt>(url, new JsonRequest { WebServiceRequest = new LoginSubmitUserIdRequest() }, "");

            // Alert arrives as a single JSON object but is read as a collection holding one entry.
            Assert.Equal("TW0001", result.TrackResponse.Response.Alert.Single().Code);
            Assert.Single(result.TrackResponse.Shipment);
        }

        [Fact]
        public async Task AJsonRequestAnsweredWithAnErrorStatusGivesNoResult()
        {
            // Status 500 for a JsonRequest body.
            var url = Serve((r, n) => Json("{\"LoginSubmitUserIdResponse\":{}}", 500)) + "/rest/Track";

            var result = await new JsonConnectionManager().PostAsync<LoginSubmitUserIdResponseExt>(url, new JsonRequest { WebServiceRequest = new LoginSubmitUserIdRequest() });

            // Null and one send: neither the retry nor the renewal applies. At 416 a plain object
            // body with the same status throws InternalServerRequestException instead.
            Assert.Null(result);
            Assert.Single(_server.Log);
        }

        [Fact]
        public async Task AReplyWithUnicodeEscapesAndEscapedQuotesIsRead()
        {
            var url = Serve((r, n) => Json("{\"value\":\"Caf\\u00e9 \\\"Bar\\\" \\u0022Baz\\u0022\"}")) + "/data";

            var result = await new JsonConnectionManager().PostAsync<Dictionary<string, string>>(url, new { a = 1 }, new Dictionary<string, string>());

            Assert.Equal("Caf\u00e9 \"Bar\" \"Baz\"", result["value"]);
        }

        [Fact]
        public async Task ErrorStatusesBecomeTypedExceptionsCarryingTheBody()
        {
            // The path doubles as the status, so "/400" is answered with 400. The body echoes the
            // path so that each exception's Content can be matched to its request.
            var baseUrl = Serve((r, n) => Json("{\"path\":\"" + r.Path + "\"}", int.Parse(r.Path.Substring(1))));
            var manager = new JsonConnectionManager();
            Task Post(int status) => manager.PostAsync<Dictionary<string, string>>(baseUrl + "/" + status, new { a = 1 }, new Dictionary<string, string>());

            Assert.Equal("{\"path\":\"/400\"}", (await Assert.ThrowsAsync<BadRequestException>(() => Post(400))).Content);
            Assert.Equal("{\"path\":\"/500\"}", (await Assert.ThrowsAsync<InternalServerRequestException>(() => Post(500))).Content);
            // A 206 reply is thrown as PartialContentExeption, which still carries the body parsed
            // into the requested dictionary type.
            var partial = await Assert.ThrowsAsync<PartialContentExeption>(() => Post(206));
            Assert.Equal("/206", ((Dictionary<string, string>)partial.GetResponseAsObject())["path"]);
            // A 404 is expected as the general HttpRequestExceptionEx.
            await Assert.ThrowsAsync<HttpRequestExceptionEx>(() => Post(404));
        }
    }
}
