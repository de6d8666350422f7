/*
 * A non-cancelable AlertDialog showing custom_progress_dialog, whose message view is set from a
 * string or from a string resource id.
 */
using Android.App;
using Android.Content;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// A non-cancelable "please wait" dialog with a message.
    /// </summary>
    public class CustomProgressDialog : AlertDialog
    {
        readonly TextView mMessageView;

        public CustomProgressDialog(Context context) : base(context)
        {
            // Not cancelable, so back and outside taps leave it showing until the code dismisses
            // it.
            SetCancelable(false);
            SetContentView(Resource.Layout.custom_progress_dialog);
            mMessageView = FindViewById<TextView>(Resource.Id.progressMessage);
        }

        /// <summary>
        /// Overrides AlertDialog's message so that the text goes into the custom layout's view.
        /// </summary>
        public override void SetMessage(string message)
        {
            mMessageView.Text = message;
        }

        public void SetProgressMessage(int messageResId)
        {
            mMessageView.Text = Context.GetString(messageResId);
        }
    }
}
