using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base
{
    /// <summary>
    /// A help page: its layout shows the help desk number with a call button and a close button.
    /// Subclasses inflate the layout and set the three fields; the number, the call and the close
    /// are handled here.
    /// </summary>
    public abstract class BaseHelpFragment : BaseFragment
    {
        protected View mContentView;
        protected TextView mCallTV;
        protected ImageButton mCallButton;

        public override void OnResume()
        {
            base.OnResume();
            if (mCallTV != null)
                mCallTV.Text = Utility.GetHelpDeskNumber();
        }

        /// <summary>
        /// Opens the dialler with the help desk number.
        /// </summary>
        public void MCallBtnClick(object sender, EventArgs args)
        {
            string number = mCallTV?.Text;
            if (string.IsNullOrEmpty(number))
                return;
            Intent dialIntent = new Intent(Intent.ActionDial, Android.Net.Uri.Parse("tel:" + number));
            StartActivity(dialIntent);
        }

        /// <summary>
        /// Closes the help page and returns to the screen it was opened from.
        /// </summary>
        public void MCloseBtnClick(object sender, EventArgs args)
        {
            Activity.SupportFragmentManager.PopBackStack();
        }
    }
}
