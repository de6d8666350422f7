/*
 * Uses a dedicated navigation client for its web view instead of the default one that the base
 * class installs.
 */
using Android.Content;
using Android.Webkit;
using Android.Runtime;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DALSALOR.TelleTra.Droid.Renderers.WebViews.Navigation;
using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;

namespace DALSALOR.TelleTra.Droid.Renderers.WebViews
{
    public class DoAppWebviewExtRenderer : WebviewExtRenderer
    {
        public DoAppWebviewExtRenderer(Context context) : base(context)
        {
        }


        public override void SetupWebView(BaseWebviewExt webview)
        {
            Control.SetWebViewClient(new DoAppWebviewNavigationClient(Control, webview));

            // Set before calling base so that base.SetupWebView sees the flag and keeps this
            // client.
            HasWebClient = true;

            base.SetupWebView(webview);
        }
    }
}
