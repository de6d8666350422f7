/*
 * Prepares the shipping web view before the base class loads the page. It installs its own
 * navigation client. For the shipping-history type it sets a cookie built from the stored device
 * ID. It also exposes a JavaScript interface to the page under the name "Mobile".
 */
using System.Net;
using Android.Content;
using Android.Runtime;
using Android.Webkit;
using DALSALOR.TelleTra.Droid.JavaInterface;
using DALSALOR.TelleTra.Droid.Renderers.WebViews.Navigation;
using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DALSALOR.TelleTra.Droid.Renderers.WebViews
{
    public class ShipWebviewExtRenderer : WebviewExtRenderer
    {
        public ShipWebviewExtRenderer(Context context) : base(context)
        {
        }

        public override void SetupWebView(BaseWebviewExt webview)
        {
            Control.SetWebViewClient(new ShipWebviewNavigationClient(Control, webview));

            HasWebClient = true;

            // Stays empty for other web view types, and also when no device ID is stored, so no
            // cookie is set in those cases.
            CookieCollection trackingCookies = new CookieCollection();

            if (webview.Type == WebviewType.SHIPPING_HISTORY)
            {
                string deviceId = PCL.Services.Services.Preferences.GetString("shipping_deviceID", null);
                if (!string.IsNullOrWhiteSpace(deviceId))
                {
                    // The leading dot on the domain makes this a domain cookie that subdomains
                    // share.
                    Cookie shippingHistoryIDCookie = new Cookie("shippingHistoryID", $"shippingHistoryID={deviceId}", string.Empty, ".dalsalor.com");
                    trackingCookies.Add(shippingHistoryIDCookie);
                }
            }

            if (trackingCookies.Count > 0)
            {
                CookieManagementService.SetCookie(trackingCookies);
            }

            // Added before base.SetupWebView starts the load, so the interface exists on the first
            // page.
            Control.AddJavascriptInterface(new ShippingJavaInterface(), "Mobile");

            base.SetupWebView(webview);
        }
    }
}
