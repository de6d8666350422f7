/*
 * Replaces the Android renderer for every Xamarin.Forms Entry in the app. It removes the native
 * background, colors the hint text and centres the content.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Entry), typeof(DALSALOR.TelleTra.Droid.Renderers.EntryExtRenderer))]

namespace DALSALOR.TelleTra.Droid.Renderers
{
    public class EntryExtRenderer : EntryRenderer
    {
        public EntryExtRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            InitializeEntryStyle();
        }

        private void InitializeEntryStyle()
        {
            // OnElementChanged also runs when the element is cleared, and Control may not exist
            // yet, so styling is skipped then.
            if (Control != null)
            {
                // The app resources must hold a Color under this key. The indexer and the cast
                // throw if the key is missing or holds another type.
                Xamarin.Forms.Color placeholderColor = (Xamarin.Forms.Color)Application.Current.Resources["EditFieldPlaceholderColor"];
                Android.Graphics.Color hintTextColor = placeholderColor.ToAndroid();
                Control.SetBackgroundColor(Android.Graphics.Color.Transparent);
                Control.SetHintTextColor(hintTextColor);
                Control.SetForegroundGravity(GravityFlags.Center);
            }
        }
    }
}
