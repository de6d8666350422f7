/*
 * Sends JSON POST requests to the REST backend whose base address comes from the RestApiBaseUrl
 * setting, and turns each reply or failure into an ApiResponseModel instead of throwing.
 * PostAsyncRequest and PostSyncRequest first check that the host is reachable. They then use one
 * static HttpClient shared by every call, replacing its AccessLicenseNumber and transId headers
 * each time. PostSyncServiceRequest skips that check and builds a short-lived client of its own.
 * All three pass the HTTP reply to HttpResponseErrorLog, which reads the body and parses backend
 * error lists; on error code 70013, for most device types, it calls RaiseDeviceDisabledEvent to
 * decommission the device.
 */
using System;
using System.Net.Http;
using System.Net;
using System.Net.Http.Headers;
using System.Linq;
using Newtonsoft.Json;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using System.Diagnostics;
using System.Collections.Generic;
using System.Threading;

namespace DALSALOR.AccessPoint.RetailApp.Droid.WebService
{
    /// <summary>
    /// Rest service handler.
    /// </summary>
    public class RestServiceHandler : IRestServiceHandler
    {
        
        /// <summary>
        /// Built once when the class is first used and shared by PostAsyncRequest and
        /// PostSyncRequest. CreateHttpClient gives it the transactionSrc, client id and timeout
        /// defaults, which stay for the life of the process, while the per-call headers are swapped
        /// in place on it. CreateHttpClient also assigns this field itself before returning the
        /// same instance, so both assignments hold one object.
        /// </summary>
        private static HttpClient httpClient = CreateHttpClient();

        /// <summary>
        /// Posts an asynchronous request.
        /// </summary>
        /// <returns>The async request.</returns>
        /// <param name="apiPath">API path.</param>
        /// <param name="request">Request.</param>
        /// <param name="LogDurationMessage">Log duration message.</param>
        public async Task<ApiResponseModel> PostAsyncRequest(string apiPath, object request, string LogDurationMessage)
        {
            const string METHOD_NAME = "PostAsyncRequest";
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "<PostAsyncRequest Start>");

            // Starts as an empty model. The unreachable-host branch below adds its error to this
            // same instance, while the try and catch paths replace it with a new one.
            ApiResponseModel response = new ApiResponseModel();
            // Probes the same RestApiBaseUrl setting that GetBaseUrl returns. When the probe
            // reports false, no request is sent and the caller gets error 11112 with the localized
            // network-failure text.
            bool isHostReachable = await Utility.IsHostReachable(App.Container.Resolve<IAppConfig>().GetProperty("RestApiBaseUrl"));
            if (isHostReachable)
            {
                try
                {
                    string mediaType = "application/json";
                    // Json.NET serializes the request object as it is, so a null request is sent
                    // as the JSON literal null.
                    string serializedRequest = JsonConvert.SerializeObject(request);
                    StringContent content = new StringContent(serializedRequest, System.Text.Encoding.UTF8, mediaType);
                    // Plain concatenation with no separator added, so the base URL and apiPath
                    // must together supply exactly one slash between them. A result that is not an
                    // absolute URI makes the Uri constructor throw, which lands in the general
                    // catch with code 11111.
                    string strServiceUrl = GetBaseUrl() + apiPath;
                    Uri serviceUrl = new Uri(strServiceUrl);
                    // Remove comes before Add because Add appends another value rather than
                    // overwriting. Without the Remove, each call would stack one more value on the
                    // shared client.
                    httpClient.DefaultRequestHeaders.Remove("AccessLicenseNumber");
                    httpClient.DefaultRequestHeaders.Add("AccessLicenseNumber", Utility.GetAccessLicenseNumber());
                    httpClient.DefaultRequestHeaders.Remove("transId");
                    // The transaction id is the fixed prefix followed by the local time as 17
                    // digits: four for the year, two each for month, day, 24-hour hour, minute and
                    // second, and three for milliseconds. Two calls within the same millisecond
                    // therefore get the same id.
                    httpClient.DefaultRequestHeaders.Add("transId", "Reap-terminal" + DateTime.Now.ToString("yyyyMMddHHmmssfff"));

                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, METHOD_NAME + " :REST Webservice URL : " + strServiceUrl);
                    // Only header names are written to the log here, not their values.
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, METHOD_NAME + " :REST Webservice Client Header" + Environment.NewLine + string.Join(", ", httpClient.DefaultRequestHeaders.Select(header => header.Key)));
                    // Logs the content headers and the full serialized request body at Trace
                    // level.
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, METHOD_NAME + " :REST Webservice Request" + Environment.NewLine + content.Headers.ToString() + Environment.NewLine + serializedRequest);

                    DateTime dtStart = Utility.GetCurrentDateTime();
                    // HttpClient reports its own timeout as a TaskCanceledException, which derives
                    // from OperationCanceledException. An expired WebClientTimeoutInMilliseconds
                    // therefore ends in the OperationCanceledException catch with code 11112, not
                    // in the TimeoutException catch.
                    var result = await httpClient.PostAsync(serviceUrl, content);
                    DateTime dtEnd = Utility.GetCurrentDateTime();
                    // HttpResponseErrorLog builds a fresh model from the reply, so nothing set on
                    // response before this line is kept.
                    response = HttpResponseErrorLog(apiPath, result);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, string.Format("Response is : {0}", result));
                    // The first error code and message are passed only when the reply carried
                    // errors; a successful call logs nulls for both.
                    Utility.LogDuration(LogDurationMessage, dtStart, dtEnd, !response.HasErrors, response.HasErrors ? response.ErrorResponse.FirstErrorCode : null, response.HasErrors ? response.ErrorResponse.FirstErrorMessage : null);                    
                }
                catch (TimeoutException timeEx)
                {
                    // Timeouts and cancellations both produce code 11112, the same code used for
                    // an unreachable host, while any other failure gets 11111 in the general
                    // catch.
                    App.Container.Resolve<ILogger>().Log(LogLevel.Fatal,"TimeoutException in Method PostAsyncRequest");
                    UtilityHelper.SOLMETORLogUtil_Error("RestServiceHandler::PostAsyncRequest", "TimeoutException in Method PostAsyncRequest", timeEx);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, timeEx);
                    response = new ApiResponseModel();
                    response.ErrorResponse = new ApiErrorResponse();
                    response.ErrorResponse.Errors.Add(new Error() { Code = "11112", Message = "Api Request Failed in PostAsyncRequest Method" });
                }
                catch (OperationCanceledException cancelEx)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, "OperationCanceledException in Method PostAsyncRequest");
                    UtilityHelper.SOLMETORLogUtil_Error("RestServiceHandler::PostAsyncRequest", "OperationCanceledException in Method PostAsyncRequest", cancelEx);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, cancelEx);
                    response = new ApiResponseModel();
                    response.ErrorResponse = new ApiErrorResponse();
                    response.ErrorResponse.Errors.Add(new Error() { Code = "11112", Message = "Api Request Failed in PostAsyncRequest Method" });
                }
                catch (Exception ex)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, "Exception in Method PostAsyncRequest");
                    UtilityHelper.SOLMETORLogUtil_Error("RestServiceHandler::PostAsyncRequest", "Exception in Method PostAsyncRequest", ex);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex);
                    // A fresh model is built here, so no partial data from HttpResponseErrorLog
                    // survives beside the single error.
                    response = new ApiResponseModel();
                    response.ErrorResponse = new ApiErrorResponse();
                    response.ErrorResponse.Errors.Add(new Error() { Code = "11111", Message = "Api Request Failed in PostAsyncRequest Method" });
                }
            }
            else
            {
                // API Host not reachable
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "Api IsHostReachable Check Check Failed in PostAsyncRequest Method");
                UtilityHelper.SOLMETORLogUtil_Info("RestServiceHandler_PostAsyncRequest", "Api IsHostReachable Check Check Failed in PostAsyncRequest Method");
                response.ErrorResponse = new ApiErrorResponse();
                // The message comes from the localized string resource
                // alert_message_network_failure, unlike the fixed English text used by the catch
                // paths.
                response.ErrorResponse.Errors.Add(new Error() { Code = "11112", Message = UtilityHelper.GetStringResourceByName("alert_message_network_failure") });
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "<PostAsyncRequest End>");
            // Never null: every path leaves either a model built by HttpResponseErrorLog or one
            // carrying exactly one error.
            return response;
        }
        /// <summary>
        /// HTTP Syncronous request to API's to POST data.
        /// </summary>
        /// <returns>The synchronous request.</returns>
        /// <param name="apiPath">API path.</param>
        /// <param name="request">Request.</param>
        /// <param name="LogDurationMessage">Log duration message.</param>
        public ApiResponseModel PostSyncRequest(string apiPath, object request, string LogDurationMessage)
        {
            const string METHOD_NAME = "PostSyncRequest";
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "<PostSyncRequest Start>");

            ApiResponseModel response = new ApiResponseModel();
            // Task.Run moves the reachability check onto the thread pool, and Wait blocks the
            // calling thread until it finishes. These lines sit outside the try, so an exception
            // from the check surfaces from Wait as an AggregateException and propagates to the
            // caller.
            var task = Task.Run(() => Utility.IsHostReachable(App.Container.Resolve<IAppConfig>().GetProperty("RestApiBaseUrl")));
            task.Wait();
            bool isHostReachable = task.Result;
            if (isHostReachable)
            {
                try
                {
                    string mediaType = "application/json";
                    string serializedRequest = JsonConvert.SerializeObject(request);
                    StringContent content = new StringContent(serializedRequest, System.Text.Encoding.UTF8, mediaType);
                    string strServiceUrl = GetBaseUrl() + apiPath;
                    Uri serviceUrl = new Uri(strServiceUrl);
                    // Same shared client and header replacement as PostAsyncRequest, so each
                    // method sends whatever AccessLicenseNumber and transId values were set most
                    // recently by either one.
                    httpClient.DefaultRequestHeaders.Remove("AccessLicenseNumber");
                    httpClient.DefaultRequestHeaders.Add("AccessLicenseNumber", Utility.GetAccessLicenseNumber());
                    httpClient.DefaultRequestHeaders.Remove("transId");
                    httpClient.DefaultRequestHeaders.Add("transId", "Reap-terminal" + DateTime.Now.ToString("yyyyMMddHHmmssfff"));

                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, METHOD_NAME + " :REST Webservice URL : " + strServiceUrl);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, METHOD_NAME + " :REST Webservice Client Header" + Environment.NewLine + string.Join(", ", httpClient.DefaultRequestHeaders.Select(header => header.Key)));
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, METHOD_NAME + " :REST Webservice Request" + Environment.NewLine + content.Headers.ToString() + Environment.NewLine + serializedRequest);

                    DateTime dtStart = Utility.GetCurrentDateTime();
                    // Result blocks until the send finishes and wraps any failure in an
                    // AggregateException. That type matches neither specific catch below, so send
                    // failures here, timeouts included, end in the general catch with code 11111.
                    var result = httpClient.PostAsync(serviceUrl, content).Result;
                    DateTime dtEnd = Utility.GetCurrentDateTime();
                    response = HttpResponseErrorLog(apiPath, result);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, string.Format("Response is : {0}", result));
                    Utility.LogDuration(LogDurationMessage, dtStart, dtEnd, !response.HasErrors, response.HasErrors ? response.ErrorResponse.FirstErrorCode : null, response.HasErrors ? response.ErrorResponse.FirstErrorMessage : null);
                }
                catch (TimeoutException timeEx)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, "TimeoutException in Method PostSyncRequest");
                    UtilityHelper.SOLMETORLogUtil_Error("RestServiceHandler::PostSyncRequest", "TimeoutException in Method PostSyncRequest", timeEx);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, timeEx);
                    response = new ApiResponseModel();
                    response.ErrorResponse = new ApiErrorResponse();
                    response.ErrorResponse.Errors.Add(new Error() { Code = "11112", Message = "Api Request Failed in PostSyncRequest Method" });
                }
                catch (OperationCanceledException cancelEx)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, "OperationCanceledException in Method PostSyncRequest");
                    UtilityHelper.SOLMETORLogUtil_Error("RestServiceHandler::PostSyncRequest", "OperationCancelException in Method PostSyncRequest", null);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, cancelEx);
                    response = new ApiResponseModel();
                    response.ErrorResponse = new ApiErrorResponse();
                    response.ErrorResponse.Errors.Add(new Error() { Code = "11112", Message = "Api Request Failed in PostSyncRequest Method" });
                }
                catch (Exception ex)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, "Exception in Method PostSyncRequest");
                    UtilityHelper.SOLMETORLogUtil_Info("RestServiceHandler", "Exception in Method PostSyncRequest");
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex);
                    response = new ApiResponseModel();
                    response.ErrorResponse = new ApiErrorResponse();
                    response.ErrorResponse.Errors.Add(new Error() { Code = "11111", Message = "Api Request Failed in PostSyncRequest Method" });
                }
            }
            else
            {
                // API Host not reachable
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "Api IsHostReachable Check Failed in PostSyncRequest Method");
                UtilityHelper.SOLMETORLogUtil_Info("RestServiceHandler_PostSyncRequest", "Api IsHostReachable Check Failed in PostSyncRequest Method");
                response.ErrorResponse = new ApiErrorResponse();
                response.ErrorResponse.Errors.Add(new Error() { Code = "11112", Message = UtilityHelper.GetStringResourceByName("alert_message_network_failure") });
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "<PostSyncRequest End>");
            return response;
        }

        /// <summary>
        /// Synchronous variant that makes no reachability check and leaves the shared client's
        /// headers untouched. Every call builds, uses and disposes its own client and handler, so
        /// no connections are reused between calls.
        /// </summary>
        public ApiResponseModel PostSyncServiceRequest(string apiPath, object request, string LogDurationMessage)
        {
            const string METHOD_NAME = "PostSyncServiceRequest";
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "<PostSyncServiceRequest Start>");

            ApiResponseModel response = new ApiResponseModel();
            try
            {
                HttpClientHandler handler = new HttpClientHandler();

                // The second argument, true, makes disposing the client also dispose the handler
                // created just above.
                using (var httpClient = new HttpClient(handler,true))
                {
                    httpClient.DefaultRequestHeaders.Clear();
                    // The defaults, including the timeout, come from the same helper the shared
                    // client uses. The per-call headers after it are added only once, so no Remove
                    // is needed on this fresh client.
                    AddHeaderForClientRequest(httpClient);
                    httpClient.DefaultRequestHeaders.Add("AccessLicenseNumber", Utility.GetAccessLicenseNumber());
                    httpClient.DefaultRequestHeaders.Add("transId", "Reap-terminal" + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                    string mediaType = "application/json";
                    string serializedRequest = JsonConvert.SerializeObject(request);
                    StringContent content = new StringContent(serializedRequest, System.Text.Encoding.UTF8, mediaType);
                    string strServiceUrl = GetBaseUrl() + apiPath;
                    Uri serviceUrl = new Uri(strServiceUrl);

                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, METHOD_NAME + " :REST Webservice URL : " + strServiceUrl);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, METHOD_NAME + " :REST Webservice Client Header" + Environment.NewLine + string.Join(", ", httpClient.DefaultRequestHeaders.Select(header => header.Key)));
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, METHOD_NAME + " :REST Webservice Request" + Environment.NewLine + content.Headers.ToString() + Environment.NewLine + serializedRequest);

                    DateTime dtStart = Utility.GetCurrentDateTime();
                    // Same blocking Result as PostSyncRequest, so send failures arrive wrapped in
                    // an AggregateException and are handled by the general catch.
                    var result = httpClient.PostAsync(serviceUrl, content).Result;
                    DateTime dtEnd = Utility.GetCurrentDateTime();
                    response = HttpResponseErrorLog(apiPath, result);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, string.Format("Response is : {0}", result));
                    Utility.LogDuration(LogDurationMessage, dtStart, dtEnd,!response.HasErrors, response.HasErrors ? response.ErrorResponse.FirstErrorCode : null, response.HasErrors ? response.ErrorResponse.FirstErrorMessage : null); 
                }
            }
            catch (TimeoutException timeEx)
            {
                // The catches sit outside the using block, so the per-call client is already
                // disposed when any of them runs.
                App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, "TimeoutException in Method PostSyncServiceRequest");
                UtilityHelper.SOLMETORLogUtil_Error("RestServiceHandler","TimeoutException in Method PostSyncServiceRequest", timeEx);
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, timeEx);
                response = new ApiResponseModel();
                response.ErrorResponse = new ApiErrorResponse();
                response.ErrorResponse.Errors.Add(new Error() { Code = "11112", Message = "Api Request Failed in PostSyncServiceRequest Method" });
            }
            catch (OperationCanceledException cancelEx)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, "OperationCanceledException in Method PostSyncServiceRequest");
                UtilityHelper.SOLMETORLogUtil_Error("RestServiceHandler", "OperationCanceledException in Method PostSyncServiceRequest", cancelEx);
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, cancelEx);
                response = new ApiResponseModel();
                response.ErrorResponse = new ApiErrorResponse();
                response.ErrorResponse.Errors.Add(new Error() { Code = "11112", Message = "Api Request Failed in PostSyncServiceRequest Method" });
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, "Exception in Method PostSyncServiceRequest");
                UtilityHelper.SOLMETORLogUtil_Error("RestServiceHandler", "Exception in Method PostSyncServiceRequest", ex);
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex);
                response = new ApiResponseModel();
                response.ErrorResponse = new ApiErrorResponse();
                response.ErrorResponse.Errors.Add(new Error() { Code = "11111", Message = "Api Request Failed in PostSyncServiceRequest Method" });
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "<PostSyncServiceRequest End>");
            return response;
        }

        /// <summary>
        /// Checks the response for errors related to the application.
        /// </summary>
        /// <returns>The error log.</returns>
        /// <param name="apiPath">API path.</param>
        /// <param name="responseMsg">Response message.</param>
        private static ApiResponseModel HttpResponseErrorLog(string apiPath, HttpResponseMessage responseMsg)
        {
            // Classifies the reply by status code. A 200 is only logged. A 206 marks partial
            // success and may parse errors for one endpoint. Any other non-success status has its
            // body parsed as an ApiErrorResponse. Other 2xx codes, such as 201 or 204, leave the
            // model with no ErrorResponse at all.
            ApiResponseModel response = new ApiResponseModel();
            if (responseMsg != null) {
                // Reads the whole body synchronously and keeps it raw in HttpResponseContent for
                // success and failure alike, so callers can deserialize their own result type from
                // it.
                response.HttpResponseContent = responseMsg.Content.ReadAsStringAsync().Result;
            } else { 
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug,"HttpResonseContent is null");
            }

            if (responseMsg.StatusCode == HttpStatusCode.OK)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("Api Call '{0}', Status: OK (Code 200)", apiPath));
            }
            else if (responseMsg.StatusCode == HttpStatusCode.PartialContent)
            {
                // IsPartialSuccess is set for every 206 reply, whatever the endpoint.
                response.IsPartialSuccess = true;
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("Api Call '{0}', Status: Partial Content (Code 206)", apiPath));
                
                //Extract the error codes only for retuns_sendscan 206 calls. Otherwise, it will not be used anywhere 
                string returns_send_scanURL = App.Container.Resolve<IAppConfig>().GetAPIUrl("returns_send_scan");
                // Errors are parsed only when apiPath equals the configured returns_send_scan URL
                // exactly, using ordinal comparison, and the body is non-empty. Any other 206
                // reply keeps no ErrorResponse.
                if (!string.IsNullOrWhiteSpace(returns_send_scanURL) && returns_send_scanURL.Equals(apiPath) && !string.IsNullOrEmpty(response.HttpResponseContent))
                {
                    try
                    {
                        // Errors parsed here sit beside IsPartialSuccess. This branch does not log
                        // them one by one the way the non-success branch does.
                        response.ErrorResponse = JsonConvert.DeserializeObject<ApiErrorResponse>(response.HttpResponseContent);
                    }
                    catch (Exception ex)
                    {
                        // A body that does not parse leaves ErrorResponse unset, so the reply is
                        // handled as a plain success.
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "Could not extract error codes from partial success response. So assuming this as a valid success response");
                        UtilityHelper.SOLMETORLogUtil_Error("RestServiceHandler::HttpResponseErrorLog", "Could not extract error codes from partial success response. So assuming this as a valid success response", ex);
                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, response.HttpResponseContent);
                        App.Container.Resolve<ILogger>().Log(LogLevel.Error,ex.Message);
                        App.Container.Resolve<ILogger>().Log(LogLevel.Error,ex.InnerException?.Message);
                        // Do not handle any exception here. Since we are not interested in the error response
                    }
                }
            }
            else if (!responseMsg.IsSuccessStatusCode)
            {
                try
                {
                    // An empty body skips parsing and leaves ErrorResponse unset. Neither logging
                    // branch below then applies, and the model is returned with no ErrorResponse
                    // despite the failing status.
                    if (!string.IsNullOrEmpty(response.HttpResponseContent))
                    {
                        try
                        {
                            response.ErrorResponse = JsonConvert.DeserializeObject<ApiErrorResponse>(response.HttpResponseContent);
                            // Decommissioning is triggered only when the first error code,
                            // trimmed, is exactly 70013 and none of the listed device-type checks
                            // matches. On those device types the code is only logged, like any
                            // other error.
                            if (response.ErrorResponse.FirstErrorCode.Trim().Equals("70013") && !Utility.IsZalneRiaDevice && !Utility.IsZebraTC26Device && !Utility.IsZebraTC25Device && !Utility.IsDeviceBelongsToBelretia() && !Utility.IsDeviceBelongsToDrataLia() && !Utility.IsDeviceBelongsEni() && !Utility.IsDeviceBelongsToCasino() && !Utility.IsDeviceBelongsEltetec())
                            {
                                RaiseDeviceDisabledEvent();
                            }
                        }
			            catch (Exception ex)
                        {
                            // A body that does not parse as an ApiErrorResponse leaves
                            // ErrorResponse unset. The parse error and the raw body are written to
                            // the log.
                            App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Can't DeserializeObject from backend");
                            UtilityHelper.SOLMETORLogUtil_Error("RestServicehandler::HttpResponseErrorLog", "Can't DeserializeObject from backend", ex);
                            App.Container.Resolve<ILogger>().Log(LogLevel.Error, response.HttpResponseContent);
                            App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex.Message);
                            App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex.InnerException.Message);
                        }
                    }
                    else
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug,"HttpResonseContent is null");
                    }

                    // Each non-null error is logged with the trimmed apiPath as a prefix, and the
                    // list is handed to the caller unchanged.
                    if (response.ErrorResponse != null && response.ErrorResponse.Errors != null && response.ErrorResponse.Errors.Count > 0)
                    {
                        foreach (Error e in response.ErrorResponse.Errors)
                        {
                            if (e != null)
                            {                                
                                App.Container.Resolve<ILogger>().Log(LogLevel.Error, apiPath.Trim() + "_ApiError code: " + e.Code + " message : " + e.Message);
                                UtilityHelper.SOLMETORLogUtil_Error("RestServicehandler::HttpResponseErrorLog", apiPath.Trim() + "_ApiError code: " + e.Code + " message : " + e.Message, null);
                            }
                        }
                    }
                    else if (response.ErrorResponse != null && response.ErrorResponse.Errors != null && response.ErrorResponse.Errors.Count == 0)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, apiPath.Trim() + "Invalid Response From Back End. ErrorResponse: " + response.HttpResponseContent);
                        UtilityHelper.SOLMETORLogUtil_Info("RestServicehandler::HttpResponseErrorLog", apiPath.Trim() + "Invalid Response From Back End. ErrorResponse: " + response.HttpResponseContent);
                        response.ErrorResponse = new ApiErrorResponse();
                        response.ErrorResponse.Errors.Add(new Error() { Code = "11111", Message = "Invalid Response From Back End" });
                    }
                }
                catch (Exception ex)
                {
                    // Any exception left in the try above ends here, whether it comes from
                    // parsing, the 70013 handling or logging. It replaces ErrorResponse with a
                    // single 11111 error.
                    HttpStatusCode statusCode = responseMsg.StatusCode;

                    if (response.HttpResponseContent == null)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, "No Response Content Returned From Backend");
                        UtilityHelper.SOLMETORLogUtil_Info("RestServiceHandler", "No Response Content Returned From Backend");
                    }
                    else
                    {
                        // Logs the numeric status, for example 500, then the reason phrase and the
                        // raw body, separated by colons.
                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Response content: " + ((int)statusCode).ToString() + ":" + responseMsg.ReasonPhrase + ":" + response.HttpResponseContent);
                        UtilityHelper.SOLMETORLogUtil_Error("RestServiceHandler::HttpResponseErrorLog", "Response content: " + ((int)statusCode).ToString() + ":" + responseMsg.ReasonPhrase + ":" + response.HttpResponseContent, null);

                    }
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Can't DeserializeObject from backened");
                    UtilityHelper.SOLMETORLogUtil_Info("RestServiceHandler_HttpResponseErrorLog", "Can't DeserializeObject from backened");
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Exception occured while parsing content from backend. " + ex.InnerException);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Response content: " + responseMsg.StatusCode.ToString() + ":" + responseMsg.ReasonPhrase + ":" + response.HttpResponseContent);
                    response.ErrorResponse = new ApiErrorResponse();
                    response.ErrorResponse.Errors.Add(new Error() { Code = "11111", Message = "Invalid Response From Back End" });
                }
            }
            return response;
        }

        /// <summary>
        /// Gets the android http client for rest service.
        /// </summary>
        /// <returns>The android http client for rest service.</returns>
        private static HttpClient CreateHttpClient()
        {
            // Runs once, from the static field initializer. It stores the new client in
            // httpClient, returns it, and times its own setup through Utility.LogDuration, always
            // reporting success.
            const string METHOD_NAME = "GetAndroidHttpClientForRestService";
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug,"Trying to create an HttpClient for REST Web Service call");
            DateTime dtStart = Utility.GetCurrentDateTime();

            // Default handler settings. Nothing in this class disposes the shared client, so
            // client and handler live for the rest of the process.
            HttpClientHandler handler = new HttpClientHandler();
            httpClient = new HttpClient(handler);
            AddHeaderForClientRequest(httpClient);
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug,"A new HTTPClient is created for REST Web Service call.");
            DateTime dtEnd = Utility.GetCurrentDateTime();
            Utility.LogDuration(METHOD_NAME, dtStart, dtEnd, true, null, null);

            return httpClient;

        }

        /// <summary>
        /// Adds the default headers and the timeout for client requests.
        /// </summary>
        /// <param name="client">Client.</param>
        private static void AddHeaderForClientRequest(HttpClient client)
        {
            // Add appends rather than replaces, so each client must get these defaults only once;
            // both clients in this class call the helper exactly once.
            client.DefaultRequestHeaders.Add("transactionSrc", App.Container.Resolve<IAppConfig>().GetProperty("RestApiTransactionSrcVal"));
            client.DefaultRequestHeaders.Add("x-ibm-client-id", App.Container.Resolve<IAppConfig>().GetProperty("RestApiclientIdVal"));
            // The setting must be a whole number of milliseconds, for example 30000 for 30
            // seconds. A non-numeric value makes Convert.ToInt32 throw, and HttpClient rejects a
            // zero or negative timeout. The limit covers the whole request, including reading the
            // response body.
            client.Timeout = TimeSpan.FromMilliseconds(System.Convert.ToInt32(App.Container.Resolve<IAppConfig>().GetProperty("WebClientTimeoutInMilliseconds")));
        }

        /// <summary>
        /// Gets the base URL.
        /// </summary>
        /// <returns>The base URL.</returns>
        private string GetBaseUrl()
        {
            string baseUrl = string.Empty;

            // Returns the RestApiBaseUrl setting exactly as configured, with no slash added or
            // removed; callers append apiPath directly to it.
            baseUrl = App.Container.Resolve<IAppConfig>().GetProperty("RestApiBaseUrl");
            return baseUrl;
        }

        /// <summary>
        /// Raises the device disabled event.
        /// </summary>        
        private static void RaiseDeviceDisabledEvent()
        {
            // Called from HttpResponseErrorLog while the reply is still being processed, so the
            // logging, analytics event, decommissioning and alert all happen before the request
            // method returns to its caller.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, Environment.NewLine+Utility.GetDeviceInformationString("Received Error Code 70013","Device will get auto-decommissioned"));

            //Make an Entry in App Center Analytics Log
            string dataKey = "APDetails";
            Dictionary<string, string> devicedetailsPropertyCollection = new Dictionary<string ,string>();
            // The analytics event is named with the same key that labels its one property. Its
            // text repeats the 70013 code with a leading space, as passed.
            devicedetailsPropertyCollection.Add(dataKey, Utility.GetAccessPointDetailsString(" 70013", "The device could not be authenticated"));
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(dataKey, devicedetailsPropertyCollection);
            
            IDeviceCommissionManager deviceCommissionManager = App.Container.Resolve<IDeviceCommissionManager>();
            // DecommissionDevice is called before the alert listeners are notified with the 70013
            // code.
            deviceCommissionManager.DecommissionDevice();
            App.Container.Resolve<IDeviceDisabledAlert>().OnErrorReceived(new DeviceDisabledAlertEventArgs("70013"));
        }
    }
}
