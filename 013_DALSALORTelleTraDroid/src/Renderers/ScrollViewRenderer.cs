/*
 * Registers a subclass of the stock ScrollViewRenderer for every Xamarin.Forms ScrollView. It adds
 * only constructors that forward to the base, so scrolling works exactly as in the framework
 * renderer.
 */
using System;
using Android.Content;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.ScrollView), typeof(DALSALOR.TelleTra.Droid.Renderers.ScrollViewRenderer))]

namespace DALSALOR.TelleTra.Droid.Renderers
{
    public class ScrollViewRenderer : Xamarin.Forms.Platform.Android.ScrollViewRenderer
    {
        #region Constructors

        public ScrollViewRenderer(Context context) : base(context)
        {
        }

        public ScrollViewRenderer() : base()
        {
        }

        public ScrollViewRenderer(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        #endregion
    }
}
