/*
 * Renders every BaseWebviewExt on Android. When a new element arrives, the renderer installs the
 * geolocation chrome client. It then calls the virtual SetupWebView and attaches the JS bridge
 * services to the view, and it re-attaches them whenever the element raises
 * WebviewChangeEventHandler. Subclasses override SetupWebView to install their own navigation
 * client and set HasWebClient before calling base. Base then configures the settings, loads Source
 * and subscribes to the back-button and print events. The back handler builds a URL from stored
 * application properties and posts it, with the CSRF token as the body when one is stored.
 */
using Android.Content;
using Android.OS;
using Android.Print;
using Android.Webkit;
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DALSALOR.TelleTra.Droid.Renderers.WebViews.Navigation;
using Android.Views;
using System;
using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;
using System.Text;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.Droid.JavaInterface;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using WebView = Android.Webkit.WebView;
using DeviceInfoService = DALSALOR.TelleTra.PCL.Services.Services.DeviceInfoService;
using Xamarin.Essentials;
using System.Collections.Generic;
using Plugin.CurrentActivity;
using DALSALOR.TelleTra.Droid.Providers.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DALSALOR.TelleTra.Forms.Common.UserControls.WebViews.BaseWebviewExt), typeof(DALSALOR.TelleTra.Droid.Renderers.WebViews.WebviewExtRenderer))]

namespace DALSALOR.TelleTra.Droid.Renderers.WebViews
{
    public class WebviewExtRenderer : WebViewRenderer
    {
        private Context _context;

        /// <summary>
        /// When true, SetupWebView keeps the navigation client a subclass has installed instead of
        /// installing the default one.
        /// </summary>
        public bool HasWebClient { get; set; }

        /// <summary>
        /// Only read inside SetupWebView, so it must be set before that call to affect the initial
        /// load.
        /// </summary>
        public IDictionary<string, string> RequestHeaders { get; set; }
        public WebviewExtRenderer(Context context) : base(context)
        {
            _context = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                var webView = e.NewElement as BaseWebviewExt;

                // Installed before SetupWebView so that geolocation prompts from the first page go
                // through WebviewExtChromeClient.
                Control.SetWebChromeClient(new WebviewExtChromeClient());

                SetupWebView(webView);

                SetupBridgeServices(webView);

                // Lets the element ask for the bridge services to be re-pointed at this view.
                webView.WebviewChangeEventHandler += (obj, args) =>
                {
                    SetupBridgeServices(webView);
                };
            }
            // The old element is handled after the new one has been set up.
            if (e.OldElement != null)
            {
                this.OnDestroyed(e.OldElement as BaseWebviewExt);
            }
        }

        public virtual void SetupWebView(BaseWebviewExt webview)
        {
            if (Control.Settings != null)
            {
                // Wide viewport and overview mode, with the smallest initial scale, open the page
                // zoomed out to fit. Built-in zoom with hidden controls allows pinch zoom without
                // on-screen buttons.
                if (webview.Type == WebviewType.DOWNLOAD_APP_USE_ZOOM)
                {
                    Control.Settings.SetSupportZoom(true);
                    Control.Settings.LoadWithOverviewMode = true;
                    Control.Settings.UseWideViewPort = true;
                    Control.SetInitialScale(1);
                    Control.Settings.BuiltInZoomControls = true;
                    Control.Settings.DisplayZoomControls = false;
                }

                Control.Settings.SetAppCacheEnabled(true);
                Control.Settings.DomStorageEnabled = true;
                Control.Settings.DatabaseEnabled = true;
                Control.Settings.JavaScriptEnabled = true;
                Control.Settings.SetGeolocationEnabled(true);
                Control.Settings.SetSupportMultipleWindows(false);
            }

            // Set by subclasses that have already installed their own client. Otherwise the
            // default client is installed here.
            if (!HasWebClient)
            {
                Control.SetWebViewClient(new WebviewExtNavigationClient(Control, webview));
            }

            // The "T" format writes the local time in the long time pattern.
            PCL.Services.Services.Logger.Debug($"Loading Url:{webview.Source}" + " at " + DateTime.Now.ToString("T"));

            // A blank Source installs everything but loads nothing.
            if (!string.IsNullOrWhiteSpace(webview.Source))
            {
                if (RequestHeaders != null)
                {
                    Control.LoadUrl(webview.Source, RequestHeaders);
                }
                else
                {
                    Control.LoadUrl(webview.Source);
                }
            }

            // The sender, which is the Forms web view, is passed on so the handler can read its
            // Type.
            webview.NativeAndroidBackButtonHandler += (sender, EventArgs) =>
            {
                AndroidBackButtonPressed(sender, EventArgs);
            };

            // Subscribed as a method group so that OnDestroyed can remove this same handler.
            webview.NativePrintHandler += CallNativePrint;
        }
        public virtual void OnDestroyed(BaseWebviewExt webview)
        {
            webview.WebviewChangeEventHandler += (obj, args) =>
            {
                SetupBridgeServices(webview);
            };

            webview.NativePrintHandler -= CallNativePrint;
        }

        private void SetupBridgeServices(BaseWebviewExt webviewExt)
        {
            // The "as" casts give null when the resolved services are not the Android
            // implementations, and the null-conditional calls then skip them.
            var requestService = ServiceContainer.Resolve<IJSBridgeRequestService>(false) as DroidJSBridgeRequestService;
            requestService?.SetWebView(webviewExt);
            var responseService = ServiceContainer.Resolve<IJSBridgeResponseService>(false) as DroidJSBridgeResponseService;
            responseService?.SetWebView(Control, webviewExt);

        }

        /// <summary>
        /// Does nothing unless a "back_URL" property is stored. The decoded value is joined after
        /// the web domain with "&amp;", so it must already carry a query string. For example,
        /// "orders?id=5" on a non-shipping view becomes domain + "/klm/orders?id=5&amp;" + platform
        /// + "&amp;loc=" + locale. Shipping views use "/" instead of "/klm/".
        /// </summary>
        public void AndroidBackButtonPressed(object sender, EventArgs e)
        {
            string url = null;
            var webView = sender as BaseWebviewExt;

            if (Xamarin.Forms.Application.Current.Properties.ContainsKey(AppConstants.CSRF_TOKEN)
                && Xamarin.Forms.Application.Current.Properties.ContainsKey("back_URL"))
            {
                var decodedUrl = Java.Net.URLDecoder.Decode(Xamarin.Forms.Application.Current.Properties["back_URL"].ToString().Trim(), "UTF-8");
                var urlTemplate = "/";
                if (webView.Type != WebviewType.SHIPPING)
                {
                    urlTemplate = "/klm/";
                }
                var platformQuery = DeviceInfoService.PlatformString;
                url = string.Format("{0}{1}{2}&{3}&loc={4}", AppConstants.APP_WEB_DOMAIN, urlTemplate, decodedUrl, platformQuery, PCL.Services.Models.Common.LocalStore.AppValues.SelectedLocale);
            }
            else if (Xamarin.Forms.Application.Current.Properties.ContainsKey("back_URL"))
            {
                var decodedUrl = Java.Net.URLDecoder.Decode(Xamarin.Forms.Application.Current.Properties["back_URL"].ToString().Trim(), "UTF-8");
                var urlTemplate = "/";
                if (webView.Type != WebviewType.SHIPPING)
                {
                    urlTemplate = "/klm/";
                }
                var platformQuery = DeviceInfoService.PlatformString;
                url = string.Format("{0}{1}{2}&{3}&loc={4}", AppConstants.APP_WEB_DOMAIN, urlTemplate, decodedUrl, platformQuery, PCL.Services.Models.Common.LocalStore.AppValues.SelectedLocale);
            }

            // url stays null when no "back_URL" is stored, so no navigation happens.
            if (url != null)
            {
                if (Xamarin.Forms.Application.Current.Properties.ContainsKey(AppConstants.CSRF_TOKEN))
                {
                    // A null token gives the body "CSRFToken=". ASCII encoding turns any non-ASCII
                    // character into '?'.
                    var postData = "CSRFToken=" + Xamarin.Forms.Application.Current.Properties[AppConstants.CSRF_TOKEN]?.ToString();
                    Control.PostUrl(url, Encoding.ASCII.GetBytes(postData));
                    return;
                }
                Control.PostUrl(url, null);
            }
        }
        public void CallNativePrint(object sender, EventArgs e)
        {
            // The print service comes from the current activity. The adapter is built from the
            // page currently shown, and the job runs on the main thread with default print
            // attributes.
            var printMgr = (PrintManager)CrossCurrentActivity.Current.Activity.GetSystemService(Context.PrintService);
            Device.BeginInvokeOnMainThread(() =>
            {
                printMgr.Print("PrintLabel", Control.CreatePrintDocumentAdapter("PrintLabel"), null);
            });
        }
    }
}
