/*
 * A web view renderer that adds a BasicJavaInterface to the page's JavaScript under the name
 * "Mobile". It does this before running the inherited setup.
 */
using Android.Content;
using DALSALOR.TelleTra.Droid.JavaInterface;
using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;

namespace DALSALOR.TelleTra.Droid.Renderers.WebViews
{
    public class ReturnsWebviewExtRenderer : WebviewExtRenderer
    {
        public ReturnsWebviewExtRenderer(Context context) : base(context)
        {
        }

        public override void SetupWebView(BaseWebviewExt webview)
        {
            Control.AddJavascriptInterface(new BasicJavaInterface(), "Mobile");
            base.SetupWebView(webview);
        }
    }
}
