/*
 * Lays out the shared ProgressView page from the native layout pass. Pixel bounds are converted to
 * device-independent units before the Forms element is laid out.
 */
using Android.Views;
using DALSALOR.TelleTra.Forms.Common.Views;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DALSALOR.TelleTra.Forms.Common.Views.ProgressView), typeof(DALSALOR.TelleTra.Droid.Renderers.ProgressViewRenderer))]

namespace DALSALOR.TelleTra.Droid.Renderers
{
    public class ProgressViewRenderer : PageRenderer
    {
        public ProgressViewRenderer(Android.Content.Context context) : base(context)
        {
        }

        private ProgressView CurrentElement => (ProgressView)Element;

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            if (changed)
            {
                // FromPixels divides by screen density. For example, left 0 and right 1080 at
                // density 3 give a width of 360 units.
                CurrentElement.Layout(new Xamarin.Forms.Rectangle(Context.FromPixels(left), Context.FromPixels(top),
                                                       Context.FromPixels(right - left), Context.FromPixels(bottom - top)));
            }
            else
            {
                // Unchanged bounds still force the Forms children to re-measure, so content
                // changes are applied.
                CurrentElement.ForceLayout();
            }
            base.OnLayout(changed, left, top, right, bottom);
        }
    }
}
