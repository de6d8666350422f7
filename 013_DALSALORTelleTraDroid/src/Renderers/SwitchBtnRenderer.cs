/*
 * Tints the native switch's thumb and track teal when it is checked and grey when it is not. The
 * tint is set from the initial state on element change and again on every native CheckedChange,
 * which also pushes the new state back to the Forms Switch.
 */
using Android.Content;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using AndroidX.AppCompat.Widget;
using Android.Widget;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Switch), typeof(DALSALOR.TelleTra.Droid.Renderers.SwitchBtnRenderer))]

namespace DALSALOR.TelleTra.Droid.Renderers
{
    public class SwitchBtnRenderer : SwitchRenderer
    {
        /// <summary>
        /// RGB colour used for the off state.
        /// </summary>
        private Android.Graphics.Color greyColor = new Android.Graphics.Color(215, 218, 220);
        /// <summary>
        /// RGB colour used for the on state.
        /// </summary>
        private Android.Graphics.Color tealColor = new Android.Graphics.Color(0, 133, 125);
        public SwitchBtnRenderer(Context context) : base(context)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Control may be null if it was never created, so it is checked first.
            if (disposing && Control != null)
                Control.CheckedChange -= OnCheckedChange;
            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Switch> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                // Sets the starting tint before any user change.
                if(Control.Checked)
                {
                   Control.ThumbDrawable.SetColorFilter(tealColor, Android.Graphics.PorterDuff.Mode.SrcAtop);
                   Control.TrackDrawable.SetColorFilter(tealColor, Android.Graphics.PorterDuff.Mode.SrcAtop);
                }
                else
                {                   
                    Control.ThumbDrawable.SetColorFilter(greyColor, Android.Graphics.PorterDuff.Mode.SrcAtop);
                    Control.TrackDrawable.SetColorFilter(greyColor, Android.Graphics.PorterDuff.Mode.SrcAtop);
                }

                // This subscription is removed in Dispose when Control still exists.
                Control.CheckedChange += OnCheckedChange;
            }
           
        }

        void OnCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (Control.Checked)
            {
                Control.ThumbDrawable.SetColorFilter(tealColor, Android.Graphics.PorterDuff.Mode.SrcAtop);
                Control.TrackDrawable.SetColorFilter(tealColor, Android.Graphics.PorterDuff.Mode.SrcAtop);
            }
            else
            {
                Control.ThumbDrawable.SetColorFilter(greyColor, Android.Graphics.PorterDuff.Mode.SrcAtop);
                Control.TrackDrawable.SetColorFilter(greyColor, Android.Graphics.PorterDuff.Mode.SrcAtop);
            }
            // Copies the native checked state back to the Forms element so bindings to IsToggled
            // see the change.
            Element.IsToggled = Control.Checked;
        }
    }
}
