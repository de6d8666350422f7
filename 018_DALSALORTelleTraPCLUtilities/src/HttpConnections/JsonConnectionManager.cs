/*
 * Sends JSON requests over HTTP (GET, PUT, POST, DELETE) and turns the response bodies into typed
 * results using one shared set of Json.NET settings. Each request gets a fresh HttpClient from
 * createHttpClient. Its certificate callback sends hosts containing .dalsalor.com to the CT
 * validation service. Most sends run through a Polly policy that retries once after an exception.
 * Responses record the call time and Set-Cookie values in AppValues, and most methods then map
 * error statuses to typed exceptions. When a 401 or 403 error body, or a fault inside a successful
 * body, carries code 250002, the supporting methods log in again using the stored login type and
 * repeat the request. That repeat is coordinated through _generalTimeout, _isReloginSuccess and
 * retryAttempts, which every call on the instance shares.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using Polly;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.GenericTypes;
using DALSALOR.TelleTra.PCL.Services.Models.Login;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Utilities.Utils.LoginUtils;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    /// <summary>
    /// Holds the serializer configuration and the re-login state that every request method on an
    /// instance reads and writes.
    /// </summary>
    public class JsonConnectionManager : IJsonConnectionManager
    {
        #region variables

        /// <summary>
        /// Used for every request and response body this class serializes, so changing it alters
        /// the wire format of all calls. The two PostAsync overloads that build their body with
        /// ConvertToJson are the exception.
        /// </summary>
        private readonly JsonSerializerSettings _serializerSettings;
        /// <summary>
        /// Set as a side effect by checkResultForTimeout and hasTimeOut. handleLoginAsync re-logs
        /// in only while it is true, so one of those checks must run before it.
        /// </summary>
        private volatile bool _generalTimeout;
        /// <summary>
        /// Counts nested repeats after a re-login. A repeat is allowed while the count is below 3,
        /// and it is put back to 0 when the repeated call returns.
        /// </summary>
        private volatile int retryAttempts;
        /// <summary>
        /// Cleared before each re-login attempt and set only by a login handler that sees a
        /// successful response code. Callers repeat the request only when it is true.
        /// </summary>
        private volatile bool _isReloginSuccess;

        #endregion

        #region constructors

        public JsonConnectionManager()
        {
            // These settings apply in both directions. Property names are camelCase, null
            // properties are left out of outgoing bodies, which are indented, and incoming dates
            // are converted to UTC.
            _serializerSettings = new JsonSerializerSettings
            {
                ContractResolver = new CamelCasePropertyNamesContractResolver(),
                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                NullValueHandling = NullValueHandling.Ignore,
                Formatting = Formatting.Indented
            };
            // Enums are written and read by member name rather than by number.
            _serializerSettings.Converters.Add(new StringEnumConverter());
        }

        /// <summary>
        /// A plain GET with none of the retry policy, status checks, cookie handling or re-login
        /// used by the other methods. Whatever body arrives, even for an error status, is
        /// deserialized, and any exception reaches the caller. A call that passes only a URI binds
        /// here rather than to the headers overload, because C# prefers the candidate that needs no
        /// default argument.
        /// </summary>
        public async Task<TResult> GetAsync<TResult>(string uri)
        {
            var httpClient = createHttpClient(uri: uri);

            Logger.Debug($"JSON ENDPOINT: {uri}");
            var response = await httpClient.GetAsync(uri);

            var serialized = await response.Content.ReadAsStringAsync();
            // Deserialization runs on the thread pool so that a large body does not block the
            // caller's context. Every method below uses the same pattern.
            return await Task.Run(() => JsonConvert.DeserializeObject<TResult>(serialized, _serializerSettings));
        }
        #endregion

        #region private methods

        /// <summary>
        /// Builds a new handler and client for every request, so headers added by
        /// AddHeaderParameter never carry over to another call. The URI must be absolute because it
        /// also becomes BaseAddress; otherwise new Uri throws UriFormatException.
        /// </summary>
        private HttpClient createHttpClient(string uri, string cookie = "")
        {
            var clientHandler = new HttpClientHandler() { UseProxy = true };
            // The callback captures this request's URI, so the certificate decision depends on the
            // host being called and not only on the certificate.
            clientHandler.ServerCertificateCustomValidationCallback += (sender, cert, chaun, ssPolicyError) =>
            {
                return ValidateServerCertficate(sender, cert, chaun, ssPolicyError, uri);
            };
            var httpClient = new HttpClient(clientHandler) { BaseAddress = new Uri(uri) };
            httpClient.DefaultRequestHeaders.Connection.Add("keep-alive");
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // The 30-second limit applies to each attempt. A timeout surfaces as
            // TaskCanceledException, which the retry policy treats as a failure and retries once.
            httpClient.Timeout = new TimeSpan(0, 0, 30);
            // A null or empty cookie adds no header. Only the JsonRequest PostAsync overload
            // passes a cookie.
            if (!string.IsNullOrEmpty(cookie))
            {
                Logger.Debug("Adding cookie to request header");
                httpClient.DefaultRequestHeaders.Add("Cookie", cookie);
            }
            return httpClient;
        }

        /// <summary>
        /// Returns the verdict the platform uses to accept or reject the TLS connection. A false
        /// result makes the send throw, and the retry policy then tries it once more.
        /// </summary>
        private bool ValidateServerCertficate(HttpRequestMessage sender, X509Certificate2 cert, X509Chain chaun, SslPolicyErrors ssPolicyError, string url)
        {
            bool validCertificate;
            // Hosts containing ".dalsalor.com" are checked by the CT validation service instead of
            // by the platform policy result. All other hosts pass only when there are no SSL
            // policy errors.
            if (!string.IsNullOrEmpty(url) && url.Contains(".dalsalor.com"))
            {
                ICTValidationService ctValidationService = ServiceContainer.Resolve<ICTValidationService>();
                // On iOS the chain can arrive with no elements, so it is built from the server
                // certificate before the CT service inspects it.
                if (DeviceInformation.OSType == OSTypEnum.iOS && chaun.ChainElements.Count == 0)
                {
                    chaun.Build(cert);
                }
                validCertificate = ctValidationService.IsCTValid(sender, cert, chaun, ssPolicyError);
                // Reporting sits in its own try so that a monitoring failure is only logged and
                // cannot change the validation result already computed.
                try
                {
                    if (url.Contains(".dalsalor.com") && !validCertificate)
                        MonitoringService.ReportEvent("Certifcate Transparency  failed for dalsalor.com domain ", null);
                }
                catch(Exception ex)
                {
                    ExceptionHandler.Handle(ex, "ValidateServerCertficate");
                }
            }
            else
            {
                // For other hosts, any policy error, such as a name mismatch or an untrusted
                // chain, rejects the connection.
                validCertificate = ssPolicyError == SslPolicyErrors.None;
            }
            return validCertificate;
        }

        /// <summary>
        /// A new policy is built for each request. It retries only exceptions thrown by the send
        /// itself. Status codes never throw inside it, because HandleHttpResponseMessage runs after
        /// the policy has returned. With one retry, a send is tried at most twice, 500 ms apart.
        /// </summary>
        private Polly.IAsyncPolicy retryPolicy()
        {
            var maxRetryAttempts = 1;
            var pauseBetweenFailures = TimeSpan.FromMilliseconds(500);
            var policy = Polly.Policy
            .Handle<Exception>()
            .WaitAndRetryAsync(maxRetryAttempts, i => pauseBetweenFailures, (ex, timeSpan) =>
            {
                ExceptionHandler.Handle(ex, "retryPolicy");
                Logger.Debug("Retry Exception: " + ex.Message);
                // TimeSpan.Seconds is the whole-seconds part, so the 500 ms pause is logged as 0
                // seconds.
                Logger.Debug("Retrying in " + timeSpan.Seconds + " seconds");
            });
            return policy;

        }

        /// <summary>
        /// A lighter counterpart of HandleHttpResponseMessage, used by the JsonRequest PostAsync
        /// overload. It records the call time and cookies but raises nothing for the status code.
        /// </summary>
        private void handleResponse(HttpResponseMessage response)
        {
            if (response != null)
            {
                AppValues.LastWsCallTimeStamp = DateTime.UtcNow;
                generateCookie(response);
            }

        }

        private void generateCookie(HttpResponseMessage response)
        {
            IEnumerable<string> cookies;
            var local_cookie = new CookieCollection();
            // The container is replaced on every response before the headers are read, so cookies
            // from earlier responses are dropped even when this response sets none.
            AppValues.CookieContainer = new CookieContainer();
            try
            {
                if (response.Headers != null)
                {
                    // TryGetValues leaves cookies null when there is no Set-Cookie header, and the
                    // next check handles that case.
                    response.Headers.TryGetValues("Set-Cookie", out cookies);
                    if (cookies != null)
                    {
                        foreach (var cookie in cookies)
                        {
                            var str = cookie.Split(new char[] { '=' }, 2);

                            // Unlike the container, CookieStrings is never cleared here, so raw
                            // header values accumulate across responses.
                            if (AppValues.CookieStrings != null)
                                AppValues.CookieStrings.Add(cookie);
                            else
                            {
                                AppValues.CookieStrings = new List<string>();
                                AppValues.CookieStrings.Add(cookie);
                            }

                            var Uri = new Uri(AppConstants.APP_WEB_DOMAIN);
                            // Every cookie is stored against APP_WEB_DOMAIN, whichever host sent
                            // it. SetCookies parses the raw header and throws CookieException on a
                            // malformed one. The outer catch absorbs that, and any later headers
                            // in the loop are skipped.
                            AppValues.CookieContainer.SetCookies(Uri, cookie);

                            // The whole raw header becomes the value of a cookie named after the
                            // domain.
                            var to_be_added = new Cookie(AppConstants.APP_WEB_DOMAIN, cookie, "", AppConstants.APP_WEB_DOMAIN);
                            local_cookie.Add(to_be_added);
                            // On Android the collection built so far is pushed to the platform
                            // cookie store after each header is added.
                            if (DeviceInformation.OSType == OSTypEnum.Android)
                            {
                                CookieManagementService.SetCookie(local_cookie);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { ExceptionHandler.Handle(ex, "generateCookie"); }
        }

        /// <summary>
        /// The re-login path for ServiceAuthenticationException. It returns true once a re-login
        /// has been attempted, even if the login failed, so callers must also check
        /// _isReloginSuccess. Any exception from the login, including the
        /// OperationCanceledException from HandleSocialLogin, is handled here and yields false, so
        /// no repeat happens.
        /// </summary>
        private async Task<bool> CheckTimeoutCodeAndRelogin(GenericResponse result)
        {
            bool reRunInitialRequest = false;
            try
            {
                // This check must come first because it sets _generalTimeout; without that,
                // handleLoginAsync does nothing.
                if (checkResultForTimeout(result))
                {
                    _isReloginSuccess = false;
                    await handleLoginAsync();
                    reRunInitialRequest = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, "CheckTimeoutCodeAndRelogin");
            }
            return reRunInitialRequest;
        }

        /// <summary>
        /// Looks for error code 250002 in the error list of a GenericResponse. A null argument,
        /// another type or any missing level gives false. The answer also overwrites
        /// _generalTimeout, so a result without the code clears it.
        /// </summary>
        private bool checkResultForTimeout<TResult>(TResult result)
        {
            bool _Timeout = false;
            var fault = result as GenericResponse;
            _generalTimeout = fault?.Response?.Errors?.Find(x => x?.Code == "250002") != null;
            if (_generalTimeout)
            {
                _Timeout = true;
            }
            return _Timeout;
        }

        /// <summary>
        /// Performs the same re-login step as CheckTimeoutCodeAndRelogin, but for a successfully
        /// deserialized body from the JsonRequest PostAsync overload, whose fault is tested by
        /// hasTimeOut.
        /// </summary>
        private async Task<bool> HandleResult<TResult>(TResult result, string uri, JsonRequest data)
        {
            bool reRunInitialRequest = false;
            try
            {
                if (hasTimeOut(result))
                {
                    _isReloginSuccess = false;
                    await handleLoginAsync();
                    reRunInitialRequest = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, "HandleResult");
            }
            return reRunInitialRequest;
        }

        /// <summary>
        /// Only a WebServiceResponseExt with a non-null Fault containing 250002 counts as a
        /// timeout. For any other TResult the cast gives null, the answer is false, and
        /// _generalTimeout is cleared.
        /// </summary>
        private bool hasTimeOut<TResult>(TResult result)
        {
            bool _Timeout = false;
            var fault = result as WebServiceResponseExt;
            _generalTimeout = fault?.Fault != null && fault.ContainsError("250002");
            if (_generalTimeout)
            {
                _Timeout = true;
            }
            return _Timeout;
        }

        /// <summary>
        /// Chooses the re-login by the stored login type. An unrecognised type logs the user out
        /// without setting _isReloginSuccess, so the request is not repeated.
        /// </summary>
        private async Task handleLoginAsync()
        {
            if (_generalTimeout)
            {
                switch (LoginUtils.GetLoginType())
                {
                    case AutoLoginType.Social:
                        await HandleSocialLogin();
                        break;
                    case AutoLoginType.UPSID:
                        await HandleAutoLogin();
                        break;
                    case AutoLoginType.Bio:
                        await HandleBiometricReLogin();
                        break;
                    default:
                        LoginHandler.Logout();
                        break;
                }
            }
        }

        /// <summary>
        /// Re-logs in with the stored user credentials. The flag is set only when LoginUtils
        /// accepts the response code; a failed login leaves it false.
        /// </summary>
        private async Task HandleAutoLogin()
        {
            if (LoginUtils.loginSuccessful((await LoginHandler.LoginWithUPSID(
                          CredentialService.RetrieveUserCredentials))?
                          .LoginSubmitUserIdResponse?.LoginResponse?.ResponseCode))
            {
                _isReloginSuccess = true;
            }
        }

        /// <summary>
        /// Works like HandleAutoLogin but uses the biometric credentials.
        /// </summary>
        private async Task HandleBiometricReLogin()
        {
            if (LoginUtils.loginSuccessful((await LoginHandler.LoginWithUPSID(
                CredentialService.GetBiometricCredentials()))?
                .LoginSubmitUserIdResponse?.LoginResponse?.ResponseCode))
            {
                _isReloginSuccess = true;
            }
        }

        /// <summary>
        /// Social re-login runs in two steps. First the registered provider's own login runs, and
        /// its response is stored in AppValues.SocialLoginResponse. Then the identity login with
        /// the service runs.
        /// </summary>
        private async Task HandleSocialLogin()
        {
            Logger.Debug("Login with SOCIAL MEDIA SESSION");
            var loginService = AppValues.RegisteredSocialService;
            var serviceProvider = DALSALOR.TelleTra.PCL.Utilities.Utils.LoginUtils.LoginUtils.GetSocialProviderByName(loginService.GetProfileInfo().loginProvider);
            AppValues.SocialLoginResponse = (await loginService.LoginAsync(serviceProvider));
            var result = await LoginHandler.LoginWithSocialIdentity();
            var StatusCode = result?.LoginWithSocialIdentityResponse?.LoginResponse?.ResponseCode;
            if (LoginUtils.loginSuccessful(StatusCode))
            {
                _isReloginSuccess = true;
            }

            // Response code 31 ends the session. The user is logged out, and the exception stops
            // the caller from repeating the request, even if the flag above was set.
            if (StatusCode?.Code == "31")
            {
                LoginHandler.Logout();
                throw new OperationCanceledException("Cancelled. Logout User. User needs to confirm email");
            }
        }

        #endregion


        #region public methods
        /// <summary>
        /// The main GET path. The send goes through the retry policy, and HandleHttpResponseMessage
        /// turns the status into an exception where it applies. Only ServiceAuthenticationException
        /// is caught here, for re-login. Any other exception, including a send that failed twice,
        /// reaches the caller.
        /// </summary>
        public async Task<TResult> GetAsync<TResult>(string uri, Dictionary<string, string> headers = null)
        {
            #region Initializing return paramter
            TResult result = default(TResult);
            #endregion
            try
            {
                #region Generating HttpClient
                var httpClient = createHttpClient(uri: uri);
                Logger.Debug($"JSON ENDPOINT: {uri}");
                Logger.Debug("request: {0}", JsonConvert.SerializeObject(_serializerSettings));
                #endregion
                if (headers != null)
                {
                    AddHeaderParameter(httpClient, headers);
                }
                #region Initiating HttpPost Request
                Logger.Info("JSON Start Time: " + DateTime.Now.ToString("T"));
                var watch = Stopwatch.StartNew();
                var response = await retryPolicy().ExecuteAsync(async () => await httpClient.GetAsync(uri));
                Logger.Info("JSON Elapsed Time: " + watch.ElapsedMilliseconds + "ms");
                #endregion
                if (response == null)
                {
                    return result;
                }
                #region Getting Response and handler cookies
                // This must run before deserialization. It throws for 206 and for every
                // non-success status, so the lines below see only the remaining success codes.
                await HandleHttpResponseMessage<TResult>(response);
                var serialized = await response.Content.ReadAsStringAsync();
                Logger.Debug(serialized);
                #endregion
                
                if (response.StatusCode != HttpStatusCode.PreconditionFailed)
                {
                    result = await Task.Run(() => JsonConvert.DeserializeObject<TResult>(serialized, _serializerSettings));

                }
            }
            catch (ServiceAuthenticationException ex)
            {
                // The error body carried by the exception is read as a GenericResponse for the
                // 250002 check.
                var errorResponse = ex.GetErrorResponseAsObject();
                if (await CheckTimeoutCodeAndRelogin(errorResponse))
                {
                    // A repeat happens only when the error response carried code 250002, re-login
                    // set _isReloginSuccess, and fewer than three repeats have been counted. The
                    // counter is shared by every method on this instance, so repeats from other
                    // requests count toward the same limit of three; it starts again from zero
                    // once the repeated call has returned.
                    if (retryAttempts < 3 && _isReloginSuccess)
                    {
                        retryAttempts++;
                        // Replaces the token in the caller's dictionary with the one from the
                        // fresh login, so the repeat does not send the expired token.
                        headers = RefreshRequestHeaders(headers);
                        result = await GetAsync<TResult>(uri, headers);
                        retryAttempts = 0;
                    }
                }
            }
            #region Returning Result
            return result;
            #endregion
        }

        /// <summary>
        /// The PUT variant of the GetAsync flow. data is serialized with the shared settings, and
        /// re-login and repeats follow the same rules and the same shared counter.
        /// </summary>
        public async Task<TResult> PutAsync<TResult>(string uri, object data, Dictionary<string, string> headers = null)
        {
            #region Initializing return paramter
            TResult result = default(TResult);
            #endregion
            try
            {
                #region Generating HttpClient
                var httpClient = createHttpClient(uri: uri);
                Logger.Debug($"JSON ENDPOINT: {uri}");
                var _body = JsonConvert.SerializeObject(data, _serializerSettings);
                Logger.Debug("request: {0}", _body);
                var content = new StringContent(_body, Encoding.UTF8, "application/json");
                // This replaces the header that StringContent set, so the body is sent as
                // application/json without the charset=utf-8 parameter. The bytes are still UTF-8.
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                #endregion
                if (headers != null)
                {
                    AddHeaderParameter(httpClient, headers);
                }
                #region Initiating HttpPost Request
                Logger.Info("JSON Start Time: " + DateTime.Now.ToString("T"));
                var watch = Stopwatch.StartNew();
                var response = await retryPolicy().ExecuteAsync(async () => await httpClient.PutAsync(uri, content));
                Logger.Info("JSON Elapsed Time: " + watch.ElapsedMilliseconds + "ms");
                #endregion
                if (response == null)
                {
                    return result;
                }
                #region Getting Response and handler cookies
                await HandleHttpResponseMessage<TResult>(response);
                var serialized = await response.Content.ReadAsStringAsync();
                Logger.Debug(serialized);
                #endregion

                if (response.StatusCode != HttpStatusCode.PreconditionFailed)
                {
                    result = await Task.Run(() => JsonConvert.DeserializeObject<TResult>(serialized, _serializerSettings));
                }
            }
            catch (ServiceAuthenticationException ex)
            {
                var errorResponse = ex.GetErrorResponseAsObject();
                if (await CheckTimeoutCodeAndRelogin(errorResponse))
                {
                    if (retryAttempts < 3 && _isReloginSuccess)
                    {
                        retryAttempts++;
                        headers = RefreshRequestHeaders(headers);
                        result = await PutAsync<TResult>(uri, data, headers);
                        retryAttempts = 0;
                    }
                }
            }
            #region Returning Result
            return result;
            #endregion
        }

        /// <summary>
        /// The older POST path for JsonRequest bodies, which never throws for a status code: a
        /// non-success response is only logged and gives default. A session timeout here appears as
        /// a 250002 fault inside a successful body, checked by HandleResult, rather than as a 401
        /// or 403.
        /// </summary>
        public async Task<TResult> PostAsync<TResult>(string uri, JsonRequest data, string cookie = "")
        {
            #region changes for offline mode ::dev_backlog_35
            // In offline mode no request is made and default(TResult) is returned at once.
            if (!AppValues.AppInOfflineMode)
            {
                #region Initializing return paramter
                TResult result = default(TResult);
                #endregion
                #region Generating HttpClient
                var httpClient = createHttpClient(uri: uri, cookie: cookie);
                Logger.Debug($"JSON ENDPOINT: {uri}");
                // The body comes from ConvertToJson, not from _serializerSettings.
                var _body = data.ConvertToJson<JsonRequest>();
                var content = new StringContent(_body, Encoding.UTF8, "application/json");
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                #endregion

                #region Initiating HttpPost Request

                HttpResponseMessage response = null;
                var serialized = string.Empty;
                try
                {
                    Logger.Info("JSON Start Time: " + DateTime.Now.ToString("T"));
                    var watch = Stopwatch.StartNew();
                    response = await retryPolicy().ExecuteAsync(async () => await httpClient.PostAsync(uri, content));
                    Logger.Info("JSON Elapsed Time: " + watch.ElapsedMilliseconds + "ms");
                    if (response != null&&response.IsSuccessStatusCode)
                    {
                        #region Getting Response and handler cookies
                        // Records the call time and cookies but, unlike HandleHttpResponseMessage,
                        // raises nothing.
                        handleResponse(response);
                            serialized = await response.Content.ReadAsStringAsync();
                            result = await Task.Run(() => JsonConvert.DeserializeObject<TResult>(serialized, _serializerSettings));
                        Logger.Debug(JsonConvert.SerializeObject(result, _serializerSettings));

                        #endregion
                        if (await HandleResult(result, uri, data))
                        {
                            // The same limit of three repeats applies as in the other methods,
                            // counted in the shared retryAttempts.
                            if (retryAttempts < 3 && _isReloginSuccess)
                            {
                                retryAttempts++;
                                result = await PostAsync<TResult>(uri, data);
                                retryAttempts = 0;
                            }
                        }

                    }
                    else
                    {
                        // A non-success response has its status line and headers logged, and
                        // default is returned.
                        Logger.Error(response?.ToString());
                    }
                }
                catch (OperationCanceledException ex)
                {
                    // TaskCanceledException from the 30-second client timeout derives from
                    // OperationCanceledException, so a send that timed out on both attempts lands
                    // here and returns default.
                    Logger.Error(ex.ToString());
                }
                catch (Exception ex)
                {
                    // All other failures from the send or from parsing, such as a rejected
                    // certificate or a malformed body, go to the handler with the URI, and default
                    // is returned.
                    ExceptionHandler.Handle(ex, uri);
                }

                #endregion
               
                #region Returning Result
                return result;
                #endregion
            }
            #endregion
            else
            {
                #region Initializing return paramter
                TResult result = default(TResult);
                #endregion

                return result;
            }

        }

        public async Task<TResult> PostAsync<TResult>(string uri, object data, Dictionary<string, string> headers = null)
        {
            #region Initializing return paramter
            TResult result = default(TResult);
            #endregion
            try
            {
                #region Generating HttpClient
                var httpClient = createHttpClient(uri: uri);
                Logger.Debug($"JSON ENDPOINT: {uri}");
                var _body = JsonConvert.SerializeObject(data, _serializerSettings);
                Logger.Debug("request: {0}", _body);
                var content = new StringContent(_body, Encoding.UTF8, "application/json");
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                #endregion
                if (headers != null)
                {
                    AddHeaderParameter(httpClient, headers);
                }
                #region Initiating HttpPost Request
                Logger.Info("JSON Start Time: " + DateTime.Now.ToString("T"));
                var watch = Stopwatch.StartNew();
                var response = await retryPolicy().ExecuteAsync(async () => await httpClient.PostAsync(uri, content));
                Logger.Info("JSON Elapsed Time: " + watch.ElapsedMilliseconds + "ms");
                #endregion
                if (response == null)
                {
                    return result;
                }
                #region Getting Response and handler cookies
                await HandleHttpResponseMessage<TResult>(response);
                var serialized = await response.Content.ReadAsStringAsync();
                if (IsEncodedResponse(serialized))
                {
                    // Only the \u00XX escapes are decoded (a doubly escaped one too). A quote, a
                    // backslash or a control character stays escaped, so the body is still JSON.
                    serialized = Regex.Replace(serialized, @"\\?\\u00(?!22|5[cC]|[01])[0-9a-fA-F]{2}", m => Regex.Unescape(m.Value.Substring(m.Value.Length - 6)));
                }

                #endregion

                if (response.StatusCode != HttpStatusCode.PreconditionFailed)
                {
                    result = await Task.Run(() => JsonConvert.DeserializeObject<TResult>(serialized, _serializerSettings));
                }

                Logger.Debug(JsonConvert.SerializeObject(result, _serializerSettings));
                #region Returning Result
                return result;
                #endregion
            }
            catch (ServiceAuthenticationException ex)
            {
                var errorResponse = ex.GetErrorResponseAsObject();
                if (await CheckTimeoutCodeAndRelogin(errorResponse))
                {
                    if (retryAttempts < 3 && _isReloginSuccess)
                    {
                        retryAttempts++;
                        headers = RefreshRequestHeaders(headers);
                        result = await PostAsync<TResult>(uri, data, headers);
                        retryAttempts = 0;
                    }
                }
            }
            #region Returning Result
            return result;
            #endregion
        }
        /// <summary>
        /// POST for locator requests with no cookies, timestamp, status exceptions or re-login.
        /// Both a non-success response and any exception after the client is built end in
        /// default(TResult).
        /// </summary>
        public async Task<TResult> PostAsync<TResult>(string uri, JsonRequestForLocator data)
        {
            #region Initializing return paramter
            TResult result = default(TResult);
            #endregion
            #region Generating HttpClient
            var httpClient = createHttpClient(uri: uri);
            Logger.Debug($"JSON ENDPOINT: {uri}");
            var _body = data.ConvertToJson<JsonRequestForLocator>();
            var content = new StringContent(_body, Encoding.UTF8, "application/json");
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            #endregion

            #region Initiating HttpPost Request
            Logger.Info("JSON Start Time: " + DateTime.Now.ToString("T"));
            var watch = Stopwatch.StartNew();
            try
            {
                var response = await retryPolicy().ExecuteAsync(async () => await httpClient.PostAsync(uri, content));
                Logger.Info("JSON Elapsed Time: " + watch.ElapsedMilliseconds + "ms");
                if (response != null && response.IsSuccessStatusCode)
                {

                    #region Getting Response and handler cookies
                    var serialized = await response.Content.ReadAsStringAsync();
                    result = await Task.Run(() => JsonConvert.DeserializeObject<TResult>(serialized, _serializerSettings));
                    Logger.Debug(JsonConvert.SerializeObject(result, _serializerSettings));

                    #endregion

                    #region Returning Result
                    return result;
                    #endregion
                }
            }
            catch(Exception ex)
            {
                ExceptionHandler.Handle(ex, uri);
            }
            
            #endregion
            #region Returning Result
            return result;
            #endregion
        }

        /// <summary>
        /// DELETE with an optional body. A null data still sends empty content typed as JSON.
        /// Status handling and re-login follow the GetAsync rules.
        /// </summary>
        public async Task<TResult> DeleteAsync<TResult>(string uri, object data, Dictionary<string, string> headers = null)
        {
            #region Initializing return paramter
            TResult result = default(TResult);
            #endregion
            var httpClient = createHttpClient(uri: uri);
            try
            {
                Logger.Debug($"JSON ENDPOINT: {uri}");
                if (headers != null)
                {
                    AddHeaderParameter(httpClient, headers);
                }
                var _body = string.Empty;
                if (data != null)
                {
                    _body = JsonConvert.SerializeObject(data, _serializerSettings);
                    Logger.Debug("request: {0}", _body);
                }
                Logger.Info("JSON Start Time: " + DateTime.Now.ToString("T"));
                var watch = Stopwatch.StartNew();
                // A request message can be sent only once, so each attempt builds its own.
                var response = await retryPolicy().ExecuteAsync(async () => await httpClient.SendAsync(
                    new HttpRequestMessage(HttpMethod.Delete, uri) { Content = new StringContent(_body, Encoding.UTF8, "application/json") }));
                Logger.Info("JSON Elapsed Time: " + watch.ElapsedMilliseconds + "ms");
                if (response == null)
                {
                    return result;
                }
                await HandleHttpResponseMessage<TResult>(response);
                var serialized = await response.Content.ReadAsStringAsync();
                Logger.Debug(serialized);
                if (response.StatusCode != HttpStatusCode.PreconditionFailed)
                {
                    result = await Task.Run(() => JsonConvert.DeserializeObject<TResult>(serialized, _serializerSettings));
                }
                return result;
            }
            catch (ServiceAuthenticationException ex)
            {
                var errorResponse = ex.GetErrorResponseAsObject();
                if (await CheckTimeoutCodeAndRelogin(errorResponse))
                {
                    if (retryAttempts < 3 && _isReloginSuccess)
                    {
                        retryAttempts++;
                        headers = RefreshRequestHeaders(headers);
                        result = await DeleteAsync<TResult>(uri, data, headers);
                        retryAttempts = 0;
                    }
                }
                // Returns default(TResult) when no repeat happens; otherwise it returns the
                // repeated call's result.
                return result;
            }
        }
        #endregion

        /// <summary>
        /// Adds each entry to this request's own client. HttpRequestHeaders validates names and
        /// values. A content header such as Content-Type throws InvalidOperationException, and a
        /// malformed value throws FormatException; both reach the calling method.
        /// </summary>
        private void AddHeaderParameter(HttpClient httpClient, Dictionary<string, string> headers)
        {
            if (httpClient == null)
            {
                return;
            }
            if (headers == null || headers.Count == 0)
            {
                return;
            }
            foreach (string key in headers.Keys)
            {
                httpClient.DefaultRequestHeaders.Add(key, headers[key]);
            }
        }

        /// <summary>
        /// True when the body contains a backslash followed by u00. A null body gives false, so the
        /// regex is skipped.
        /// </summary>
        private bool IsEncodedResponse(string response)
        {
            return response != null && response.Contains("\\u00");
        }

        /// <summary>
        /// The status check used by GetAsync with headers, PutAsync, the object PostAsync and
        /// DeleteAsync. Timestamp and cookies are updated before any throw, so a failed response
        /// also resets the cookie container. The body is read first so each exception can carry it,
        /// and the default buffered read lets callers read it again.
        /// </summary>
        private async Task HandleHttpResponseMessage<TResult>(HttpResponseMessage response)
        {
            AppValues.LastWsCallTimeStamp = DateTime.UtcNow;
            generateCookie(response);
            var json = await response.Content.ReadAsStringAsync();
            // 206 counts as a success status, so it has to be caught before the
            // IsSuccessStatusCode test.
            if (response.StatusCode == HttpStatusCode.PartialContent)
            {
                throw new PartialContentExeption(response.StatusCode, json, typeof(TResult));
            }
            if (!response.IsSuccessStatusCode)
            {
                if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    // This is the only exception type callers catch to trigger a re-login. 400,
                    // 500 and any other failure status propagate to their caller.
                    throw new ServiceAuthenticationException(response.StatusCode, json, typeof(TResult));
                }
                if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    throw new BadRequestException(response.StatusCode, json);
                }
                if (response.StatusCode == HttpStatusCode.InternalServerError)
                {
                    throw new InternalServerRequestException(response.StatusCode, json);
                }
                throw new HttpRequestExceptionEx(response.StatusCode, json);
            }
        }

        /// <summary>
        /// Modifies the caller's dictionary in place, and a dictionary without the token key comes
        /// back unchanged. When headers is null, ContainsKey throws, the handler records it, and
        /// null is returned, so the repeat runs with no extra headers.
        /// </summary>
        private Dictionary<string, string> RefreshRequestHeaders(Dictionary<string, string> headers)
        {
            try
            {
                if (headers.ContainsKey(AppConstants.AUTHENTICATION_TOKEN))
                {
                    headers[AppConstants.AUTHENTICATION_TOKEN] = AppValues.AuthenticationToken;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, "RefreshRequestHeaders");
            }
            return headers;
        }
    }
}
