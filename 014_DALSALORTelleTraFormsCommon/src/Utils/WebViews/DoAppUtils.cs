/*
 * Decides, for a URL a web view is about to load, whether the web view loads it itself or the app
 * handles it natively through JSBridgeRequestService or an external browser. The checks run in a
 * fixed order and the first match returns. Only URLs that match none of them return true.
 */
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.Forms.Common.Events;
using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.Forms.Common.Utils.WebViews {
    public static class DoAppUtils {
        public static bool ShouldLoadUrlInView(BaseWebviewExt webView, string url) {
            bool shouldLoadUrlInView = true;
            //raw login is requested !
            if (url.ToLower().Contains("lasso/login")) {
                JSBridgeRequestService.HandleJSRequest(NativeServiceRequest.forceAdobeLogin, null);
                shouldLoadUrlInView = false; // DO NOT load URL in webview
                return shouldLoadUrlInView;
            }

            //handle login-Membership !
            if (url.ToLower().Contains("ppc.html/preferencepage/mychoicepreference/membership")) {
                JSBridgeRequestService.HandleJSRequest(NativeServiceRequest.loginMembership, null);
                shouldLoadUrlInView = false; // DO NOT load URL in webview
                return shouldLoadUrlInView;
            }

            //get login success request !
            if (url.ToLower().Contains("wwwapps.dalsalor.com/ppc/ppc.html")
                && System.Uri.TryCreate(url.ToLower(), UriKind.Absolute, out var loginUri)
                && string.Equals(loginUri.Host, "wwwapps.dalsalor.com", StringComparison.OrdinalIgnoreCase)
                && loginUri.AbsolutePath.StartsWith("/ppc/ppc.html", StringComparison.OrdinalIgnoreCase)) {
                var queryObj = System.Web.HttpUtility.ParseQueryString(loginUri.Query);
                string registrationCheckIsSuccess = queryObj.Get("confirmation");
                // The page is never loaded either way, but loginSuccess fires only when the
                // confirmation value equals REGISTRATION_SUCCESS_CODE. That value comes from the
                // lower-cased URL.
                if (!string.IsNullOrEmpty(registrationCheckIsSuccess) && registrationCheckIsSuccess.Equals(EnrollConstants.REGISTRATION_SUCCESS_CODE)) {
                    JSBridgeRequestService.HandleJSRequest(NativeServiceRequest.loginSuccess, null);
                }
                shouldLoadUrlInView = false; // DO NOT load URL in webview
                return shouldLoadUrlInView;
            }

            //handle callback request from field-==>ApiHub !
            if (url.ToLower().Contains("webviewcallback")) {
                Logger.Debug("Invoking  webviewCallback :" + url);
                // Passes the text between the first and second '?', so ".../webviewcallback?a=1"
                // sends "a=1". A callback URL needs a '?'.
                var data = url.Split('?')[1];
                JSBridgeRequestService.HandleJSRequest(NativeServiceRequest.webviewCallback, new Dictionary<string, Object>() { { "data", data } });
                shouldLoadUrlInView = false; // DO NOT load URL in webview
                return shouldLoadUrlInView;
            }

            if (WebappNavigationUtils.NavigateToBrowser(url)) {
                //handle url to open another browser!
                Logger.Debug("Sending URL: " + url + " to the browser");
                // With no handler attached nothing is raised, but the URL is still kept out of the
                // web view.
                webView.OnBrowserLoadRequest?.Invoke(webView, new WebviewExtEventArgs(url));
                shouldLoadUrlInView = false; // DO NOT load URL in webview
            }
            return shouldLoadUrlInView;
        }
    }
}
