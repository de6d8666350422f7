/*
 * Android renderer for ButtonExt that styles the native button once for each new element.
 * OnElementChanged reads the element's Background choice, then on the main thread applies colours
 * and drawables, padding, gravity and underline. Background styling branches on the API level: one
 * switch uses ContextCompat for Android 6.0 and later, and the other uses the older Resources
 * calls. For the BlueButton background the text colour follows IsEnabled; it is set when the
 * button is first styled and refreshed by OnElementPropertyChanged whenever IsEnabled changes.
 */
using System;
using System.ComponentModel;
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using DALSALOR.TelleTra.Droid.Renderers;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;
using Button = Xamarin.Forms.Button;
using AndroidX.Core.Content.Res;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DALSALOR.TelleTra.Forms.Common.UserControls.ButtonExt), typeof(DALSALOR.TelleTra.Droid.Renderers.ButtonExtRenderer))]

namespace DALSALOR.TelleTra.Droid.Renderers
{
    public class ButtonExtRenderer : ButtonRenderer
    {
        #region Constructors

        public ButtonExtRenderer(Context context) : base(context)
        {
        }

        public ButtonExtRenderer() : base()
        {
        }

        /// <summary>
        /// Used by the Xamarin.Android runtime when it has to wrap an existing Java peer object.
        /// </summary>
        public ButtonExtRenderer(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        #endregion

        #region methods

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);
            // A null NewElement means the renderer is being detached, so there is nothing to
            // style.
            if (e.NewElement == null) return;

            var button = e.NewElement as ButtonExt;
            var background = button.Background;

            PCL.Services.Services.MainThread.Invoke(() =>
            {
                // Checked inside the queued action because the native control may not exist, or
                // may already be gone, by the time the action runs.
                if (this.Control == null) return;

                try
                {
                    setBackgroundsBasedOnVersion(ref button, background);
                    // Removes the animator Android runs on state changes, such as the raised
                    // elevation on press, so only the drawable defines the look.
                    Control.StateListAnimator = null;

                    // Buttons without visible text get only 6 dp of top padding, while buttons
                    // with text get 30 dp left and right and 5 dp top and bottom, each converted
                    // to pixels with DpToPx.
                    if (string.IsNullOrWhiteSpace(button.Text))
                    {
                        Control.SetPadding(0, DordaDorMainActivity.DpToPx(6), 0, 0);

                    }
                    else
                    {
                        Control.SetPadding(DordaDorMainActivity.DpToPx(30), DordaDorMainActivity.DpToPx(5), DordaDorMainActivity.DpToPx(30), DordaDorMainActivity.DpToPx(5));
                    }
                    // Only Left and Right change the gravity; any other alignment keeps the
                    // gravity the base renderer set.
                    if (button.TextAlignment == TextAlignmentEnum.Left)
                    {
                        Control.Gravity = GravityFlags.Start;
                    }
                    else if (button.TextAlignment == TextAlignmentEnum.Right)
                    {
                        Control.Gravity = GravityFlags.End;
                    }
                }
                catch (Exception ex)
                {
                    // Errors while styling go to the shared handler instead of escaping the
                    // main-thread action.
                    PCL.Services.Utilities.ExceptionHandler.Handle(ex);
                }

                // This sits outside the try, so underlining is still applied when the styling
                // above threw.
                if (button.IsUnderlined)
                {
                    Control.PaintFlags = PaintFlags.UnderlineText;
                }
            });
        }

        #region methods

        /// <summary>
        /// Android 6.0 (API 23, M) and later take the ContextCompat path; earlier versions use
        /// Resources.GetDrawable and GetColor.
        /// </summary>
        void setBackgroundsBasedOnVersion(ref ButtonExt button, ButtonBackground background)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                SetBackground(ref button, background);
            }
            else
            {
                SetDeprecatedBackground(ref button, background);
            }
        }

        void SetBackground(ref ButtonExt button, ButtonBackground background)
        {
            // Cases that make no SetTextColor call (Transparent, YellowWithBlackText and Link)
            // keep the text colour the control already has, and Link changes nothing at all.
            switch (background)
            {
                case ButtonBackground.Transparent:
                    Control.SetBackgroundColor(Color.Transparent);
                    break;
                case ButtonBackground.BlueWithWhiteText:
                    Control.SetBackground(ContextCompat.GetDrawable(Context, Resource.Drawable.button_background));
                    Control.SetTextColor(Color.White);
                    break;
                case ButtonBackground.WhiteWithWhiteText:
                    Control.SetBackgroundColor(Color.Transparent);
                    Control.SetTextColor(ColorResources.BlueTextColor.ToAndroid());
                    break;
                case ButtonBackground.BlueWithBlackText:
                    Control.SetBackground(ContextCompat.GetDrawable(Context, Resource.Drawable.button_background_grey));
                    Control.SetTextColor(Color.Black);
                    break;
                case ButtonBackground.YellowWithBlackText:
                    Control.SetBackground(ContextCompat.GetDrawable(Context, Resource.Drawable.button_background_yellow));
                    break;
                case ButtonBackground.Link:
                    break;
                case ButtonBackground.BlueButton:
                    Control.SetBackground(ContextCompat.GetDrawable(Context,Resource.Drawable.blue_button));
                    // The enabled or disabled colour is chosen from the element's state at styling
                    // time; later toggles are handled in OnElementPropertyChanged.
                    Color textcolor = Resources.GetColor(Element.IsEnabled ? Resource.Color.blue_button_enabled_text_color : Resource.Color.blue_button_disabled_text_color);
                    Control.SetTextColor(textcolor);
                    // Writes to the Forms element's FontType, so the font choice is stored on the
                    // element itself and not only on the native view.
                    button.FontType.FontName = "DALSALORBerlingskeBold";
                    break;
            }
        }

        /// <summary>
        /// Covers the same cases for pre-M devices, with these differences: BlueWithWhiteText takes
        /// its text colour from a resource instead of white, BlueWithBlackText uses the blue text
        /// colour resource, YellowWithBlackText has no case and so changes nothing, and BlueButton
        /// sets no initial text colour.
        /// </summary>
        void SetDeprecatedBackground(ref ButtonExt button, ButtonBackground background)
        {
            switch (background)
            {
                case ButtonBackground.Transparent:
                    Control.SetBackgroundColor(Color.Transparent);
                    break;
                case ButtonBackground.BlueWithWhiteText:
                    Control.SetBackground(Resources.GetDrawable(Resource.Drawable.button_background));
                    Control.SetTextColor(Resources.GetColor(Resource.Color.blue_button_enabled_text_color));
                    break;
                case ButtonBackground.WhiteWithWhiteText:
                    Control.SetBackgroundColor(Color.Transparent);
                    Control.SetTextColor(Resources.GetColor(Resource.Color.blue_text_color));
                    break;
                case ButtonBackground.BlueWithBlackText:
                    Control.SetBackground(Resources.GetDrawable(Resource.Drawable.button_background_grey));
                    Control.SetTextColor(Resources.GetColor(Resource.Color.blue_text_color));
                    break;
                case ButtonBackground.Link:
                    break;
                case ButtonBackground.BlueButton:
                    Control.SetBackground(Resources.GetDrawable(Resource.Drawable.blue_button));
                    button.FontType.FontName = "DALSALORBerlingskeBold";
                    break;

            }
        }

        #endregion
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Property changes can arrive while the renderer has no element or no native control
            // yet.
            if (Element == null || Control == null) {
                return;
            }
            // The string must match the bindable property name. This branch recolours only a
            // ButtonExt whose background is BlueButton.
            if(e.PropertyName == "IsEnabled" && Element is ButtonExt buttonExt && buttonExt.Background == ButtonBackground.BlueButton)
            {
                // Uses the same colour rule as the BlueButton case in SetBackground, so enabled
                // and disabled states keep matching colours after the first render.
                Color textcolor = Resources.GetColor(Element.IsEnabled ? Resource.Color.blue_button_enabled_text_color : Resource.Color.blue_button_disabled_text_color);
                Control.SetTextColor(textcolor);
            }
        }
        #endregion
    }
}
