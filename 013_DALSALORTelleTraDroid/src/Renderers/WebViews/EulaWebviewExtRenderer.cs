/*
 * Uses the base web view renderer unchanged. It gets the default navigation client and all of the
 * base setup.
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
    public class EulaWebviewExtRenderer : WebviewExtRenderer
    {
        public EulaWebviewExtRenderer(Context context) : base(context)
        {
        }
    }
}
