/*
 * Registers PickerExtRenderer as the Android renderer for every Xamarin.Forms Picker, in place of
 * the default one. Its OnElementChanged only calls the base method, so the picker behaves like the
 * stock PickerRenderer.
 */
using System;
using Android.Content;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using Color = Xamarin.Forms.Color;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Picker), typeof(DALSALOR.TelleTra.Droid.Renderers.PickerExtRenderer))]

namespace DALSALOR.TelleTra.Droid.Renderers
{
    public class PickerExtRenderer : PickerRenderer
    {
        #region constructors

        public PickerExtRenderer(Context context) : base(context)
        {
        }

        public PickerExtRenderer() : base()
        {
        }

        /// <summary>
        /// Used by the Xamarin.Android runtime when it wraps an existing Java peer.
        /// </summary>
        public PickerExtRenderer(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }
        #endregion

        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);
        }
    }
}
