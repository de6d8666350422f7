/*
 * Posts session requests to the app domain's "/rest/DALSALORSession" endpoint, attaching the
 * shared session cookie when one is stored in AppValues. The three public methods build the same
 * URL and differ only in the response type they ask the connection manager to deserialize. Only
 * PostAsync_GetDALSALORSession looks inside the reply. It hands the ResponseValue string to
 * handleResponse, which reads it as a JSON list of key/value pairs and copies the UserID and
 * AuthenticationToken entries into AppValues before the caller gets the result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.DalsalorSession;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class DalsalorSessionData : IDalsalorSessionData
    {
        private readonly IJsonConnectionManager _request;

        public DalsalorSessionData(IJsonConnectionManager request)
        {
            _request = request;
        }

        public async Task<TResult> PostAsync<TResult>(JsonRequest data)
        {
            var url = new System.UriBuilder(AppConstants.APP_DOMAIN + "/rest/DALSALORSession").ToString();
            string cookie = null;
            // The cookie stays null when no shared cookie is stored, so the request goes out
            // without one.
            if(AppValues.SharedSessionCookie != null){ cookie = AppValues.SharedSessionCookie; }
            return await _request.PostAsync<TResult>(url, data, cookie);
        }

        /// <summary>
        /// The response is deserialized as DALSALORSessionSetDataResponseExt whatever TResult the
        /// caller gives.
        /// </summary>
        public async Task<DALSALORSessionSetDataResponseExt> PostAsync_SetDALSALORSession<TResult>(JsonRequest data)
        {
            var url = new System.UriBuilder(AppConstants.APP_DOMAIN + "/rest/DALSALORSession").ToString();
            string cookie = null;
            if (AppValues.SharedSessionCookie != null) { cookie = AppValues.SharedSessionCookie; }
            return await _request.PostAsync<DALSALORSessionSetDataResponseExt>(url, data, cookie);
        }

        public async Task<DALSALORSessionGetDataResponseExt> PostAsync_GetDALSALORSession<TResult>(JsonRequest data)
        {
            var url = new System.UriBuilder(AppConstants.APP_DOMAIN + "/rest/DALSALORSession").ToString();
            string cookie = null;
            if (AppValues.SharedSessionCookie != null) { cookie = AppValues.SharedSessionCookie; }
            var result = await _request.PostAsync<DALSALORSessionGetDataResponseExt>(url, data, cookie);
            // Null-conditional access means a missing response or ResponseValue reaches
            // handleResponse as null; any parse failure there is caught, so the result is still
            // returned to the caller.
            this.handleResponse(result?.DALSALORSessionGetDataResponse?.ResponseValue);
            return result;
        }

        private void handleResponse(string sessionResults)
        {
            try
            {
                var list = new DalsalorSessionResultStruct();
                // Expects a list such as
                // [{"Key":"UserID","Value":"u1"},{"Key":"AuthenticationToken","Value":"t1"}],
                // which sets both AppValues fields. Other keys are ignored, and a repeated key
                // leaves its last value.
                var structJson = JsonConvert.DeserializeObject<List<KeyValuePair<string, string>>>(sessionResults);

                // A JSON null literal gives a null list, so nothing in AppValues changes.
                if (structJson != null)
                {
                    foreach (KeyValuePair<string, string> tempKeyValue in structJson)
                    {
                        if (tempKeyValue.Key.ToString() == "UserID")
                        {
                            AppValues.UserID = tempKeyValue.Value;
                        }
                        else if (tempKeyValue.Key.ToString() == "AuthenticationToken")
                        {
                            AppValues.AuthenticationToken = tempKeyValue.Value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and handled, not rethrown, so
                // PostAsync_GetDALSALORSession still returns its response.
                Logger.Debug("Couldn't parse DALSALOR Session result");
                ExceptionHandler.Handle(ex, "handleResponse");
            }
        }
    }
}
