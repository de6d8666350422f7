/*
 * Registers a replacement for the default Label renderer through ExportRenderer, so that Forms
 * Labels on Android use it and their text can be selected by the user.
 */
using Android.Content;
using System.ComponentModel;
using DALSALOR.TelleTra.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer (typeof (Label), typeof (SelectableLabelRenderer))]
namespace DALSALOR.TelleTra.Droid.Renderers
{
    public class SelectableLabelRenderer: LabelRenderer
    {
        public SelectableLabelRenderer(Context context):base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            // Control is checked for null because the native view may not exist yet.
            if (Control != null)
            {
                Control.SetTextIsSelectable(true);
            }
        }

        /// <summary>
        /// This override only forwards the call to the base.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
        }
    }
}
