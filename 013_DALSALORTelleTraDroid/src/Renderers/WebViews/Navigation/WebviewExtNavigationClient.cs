/*
 * Connects Android WebView callbacks to a shared BaseWebviewExt control. The client raises the
 * control's start, finish and load-error events, keeps the last main-frame error so that the next
 * finish event carries it, and lets the control decide which URLs load in the view. One subclass
 * adds nothing. The other reads the page's cookies after each finish and stores the shared session
 * cookie in app-wide values.
 */
using System;
using System.Collections.Generic;
using Android.Webkit;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms.Platform.Android;
using DALSALOR.TelleTra.Forms.Common.Events;
using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;

namespace DALSALOR.TelleTra.Droid.Renderers.WebViews.Navigation
{
    public class WebviewExtNavigationClient : WebViewClient
    {
        private Android.Webkit.WebView _webview;
        private BaseWebviewExt _webControl;
        /// <summary>
        /// Holds the error for the current load. It is reset when a page starts and read when it
        /// finishes, so an error is reported only if OnReceivedError runs between the two.
        /// </summary>
        private WebviewErrorEnum errorLoading = WebviewErrorEnum.BlankState;

        public Android.Webkit.WebView Control
        {
            get { return _webview; }
        }

        public BaseWebviewExt Element
        {
            get { return _webControl; }
        }

        public WebviewExtNavigationClient(Android.Webkit.WebView webview, BaseWebviewExt webControl)
        {
            this._webview = webview;
            this._webControl = webControl;
        }

        public override void OnPageStarted(Android.Webkit.WebView view, string url, Android.Graphics.Bitmap favicon)
        {
            Logger.Debug("Url request : " + url);
            base.OnPageStarted(view, url, favicon);
            // Clears any error left from the previous page, so it does not reach this load's
            // finish event.
            errorLoading = WebviewErrorEnum.BlankState;
            if (this._webControl != null && !this._webControl.IsDisposed)
            {
                this._webControl?.OnStartNavigating(_webControl, new WebviewExtEventArgs(url));
            }
        }

        public override void OnPageFinished(Android.Webkit.WebView view, string url)
        {
            Logger.Debug(url);
            base.OnPageFinished(view, url);
            if (this._webControl != null && !this._webControl.IsDisposed)
            {
                var args = new WebviewExtEventArgs(url);
                // A recorded error is copied onto the args; otherwise ErrorState stays as the args
                // set it.
                if (errorLoading != WebviewErrorEnum.BlankState)
                {
                    args.ErrorState = errorLoading;
                }
                this._webControl?.OnFinishNavigating(_webControl, args);
            }
        }

        public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, IWebResourceRequest request)
        {
            // Returning true stops the WebView from loading the URL itself, so only URLs the
            // control accepts load in place.
            return !Element.ShouldLoadUrlInView(request.Url.ToString());
        }

        public override WebResourceResponse ShouldInterceptRequest(Android.Webkit.WebView view, IWebResourceRequest request)
        {
            Logger.Debug("Intercept Request:" +request.Url);
            // In test builds, requests to two listed addresses get a local empty 200 plain-text
            // response and do not go to the network.
            if (AppConstants.APP_IN_TEST)
            {
                if (request.Url.ToString().Contains("filexfer.carrier.example") || request.Url.ToString().Contains("https://www.carrier.example/us/en/error.page"))
                {
                    Logger.Debug("Ignored Intercept Request:" + request.Url);
                    return new WebResourceResponse("text/plain", "utf-8", 200, "Success", request.RequestHeaders, null);
                }
            }
            return base.ShouldInterceptRequest(view, request);
        }

        public override void OnReceivedError(Android.Webkit.WebView view, IWebResourceRequest request, WebResourceError error)
        {
            // A null request counts as main frame because null != false. Sub-frame and resource
            // failures are ignored, and nothing happens when no handler is attached.
            if (request?.IsForMainFrame != false && _webControl.OnPageLoadError != null)
            {
                var args = new WebviewExtEventArgs(request?.Url?.ToString());
                // A failed host lookup is reported as WifiStateOff and any other failure as
                // WebserviceError. The value is also kept for the next OnPageFinished.
                if (error.ErrorCode == ClientError.HostLookup)
                {
                    errorLoading = args.ErrorState = WebviewErrorEnum.WifiStateOff;
                }
                else
                {
                    errorLoading = args.ErrorState = WebviewErrorEnum.WebserviceError;
                }
                _webControl.OnPageLoadError(_webControl, args);
            }
        }

#pragma warning disable CS0618 // Type or member is obsolete
        /// <summary>
        /// This older callback uses the same error mapping but has no main-frame check.
        /// </summary>
        [Obsolete]
        public override void OnReceivedError(Android.Webkit.WebView view, ClientError errorCode, string description, string failingUrl)
        {
            if (_webControl.OnPageLoadError != null)
            {
                var args = new WebviewExtEventArgs(failingUrl);
                if (errorCode == ClientError.HostLookup)
                {
                    errorLoading = args.ErrorState = WebviewErrorEnum.WifiStateOff;
                }
                else
                {
                    errorLoading = args.ErrorState = WebviewErrorEnum.WebserviceError;
                }
                _webControl.OnPageLoadError(_webControl, args);
            }
        }
#pragma warning restore CS0618 // Type or member is obsolete

        public override void OnReceivedHttpError(Android.Webkit.WebView view, IWebResourceRequest request, WebResourceResponse errorResponse)
        {
        }

        public override void OnScaleChanged(Android.Webkit.WebView view, float oldScale, float newScale)
        {
            // Each scale change reapplies overview mode, the wide viewport and the initial scale.
            view.Settings.LoadWithOverviewMode = true;
            view.Settings.UseWideViewPort = true;
            view.SetInitialScale(1);
        }
    }

    public class FMDWebviewNavigationClient : WebviewExtNavigationClient
    {
        public FMDWebviewNavigationClient(Android.Webkit.WebView webview, BaseWebviewExt webControl) : base(webview,
            webControl)
        {
        }
    }

    public class DoAppWebviewNavigationClient : WebviewExtNavigationClient
    {
        public DoAppWebviewNavigationClient(Android.Webkit.WebView webview, BaseWebviewExt webControl) : base(webview,
            webControl)
        {
        }

        /// <summary>
        /// The base finish event is raised before the cookie read starts, so its handlers cannot
        /// yet see the session cookie from this page.
        /// </summary>
        public override async void OnPageFinished(Android.Webkit.WebView view, string url)
        {
            base.OnPageFinished(view, url);

            GetSharedSessionCookie(await CookieManagementService.ViewCookies(url));
        }

        public void GetSharedSessionCookie(List<System.Net.Cookie> cookies)
        {
            try
            {
                // A null list or no exact name match leaves AppValues.SharedSessionCookie
                // unchanged. A match is stored as name=value text.
                var cookie = cookies?.Find(obj => obj.Name.Equals(AppConstants.SHARED_SESSION));
                if (cookie != null)
                {
                    Logger.Debug(cookie.Name + "=" + cookie.Value);
                    AppValues.SharedSessionCookie = cookie.Name + "=" + cookie.Value;
                }
            }
            catch (Exception ex)
            {
                // Any failure here goes to the shared handler with this method's name and is not
                // thrown into the WebView callback.
                ExceptionHandler.Handle(ex, "GetSharedSessionCookie", 43);
            }
        }
    }
}
