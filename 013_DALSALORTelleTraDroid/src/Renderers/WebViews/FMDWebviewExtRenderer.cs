/*
 * Uses a dedicated navigation client for its web view instead of the default one that the base
 * class installs.
 */
using Android.Content;
using Android.Runtime;
using Android.Webkit;
using DALSALOR.TelleTra.Droid.Renderers.WebViews.Navigation;
using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DALSALOR.TelleTra.Droid.Renderers.WebViews
{
    public class FMDWebviewExtRenderer : WebviewExtRenderer
    {
        public FMDWebviewExtRenderer(Context context) : base(context)
        {
        }
        public override void SetupWebView(BaseWebviewExt webview)
        {
            Control.SetWebViewClient(new FMDWebviewNavigationClient(Control, webview));
            // Must be set before calling base, or base.SetupWebView replaces the client with the
            // default one.
            HasWebClient = true;
            base.SetupWebView(webview);
        }
    }
}
