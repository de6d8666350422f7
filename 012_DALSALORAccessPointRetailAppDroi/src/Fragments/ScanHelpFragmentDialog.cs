/*
 * Full-screen, non-cancelable help dialog for scanning, opened from the key-in screen's help icon.
 * It shows the help-desk number, which is read from Utility on every OnResume, so the text is
 * fetched again each time the dialog returns to the foreground. The toolbar back icon and the OK
 * button both only close it.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using AndroidX.Fragment.App;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class ScanHelpFragmentDialog : DialogFragment
    {
        View mContentView;
        TextView mCallTV;
        ImageButton mCallButton;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Style 0 is the normal dialog style, with DialogTheme applied.
            SetStyle(0, Resource.Style.DialogTheme);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The back key and outside touches do not close the dialog; only the back icon or OK
            // do.
            Cancelable = false;
            var view = Dialog.Window.DecorView;
            view.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.Visible;

            mContentView = inflater.Inflate(Resource.Layout.ScanHelpFragment, null);
            InitToolBar();
            // The number text is filled in OnResume, not here.
            mCallTV = mContentView.FindViewById<TextView>(Resource.Id.callNumberText);
            mCallButton = mContentView.FindViewById<ImageButton>(Resource.Id.calltonumber);
            mCallButton.Click += MCallBtnClick;

            Button ok_button = mContentView.FindViewById<Button>(Resource.Id.okButton);
            ok_button.Click += MCloseBtnClick;
            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();
            string helpDeskNumber = Utility.GetHelpDeskNumber();
            mCallTV.Text = helpDeskNumber;
        }

        void InitToolBar()
        {
            Toolbar toolBar = mContentView.FindViewById<Toolbar>(Resource.Id.toolbar);
            LinearLayout llNavigationIcon = mContentView.FindViewById<LinearLayout>(Resource.Id.btn_NavigationIcon);
            llNavigationIcon.Click += MBackActionButtom_Click;
            TextView tv_Title = mContentView.FindViewById<TextView>(Resource.Id.tvToolBarTitle);
            tv_Title.Text = Resources.GetString(Resource.String.menuItemHelpScanTitle);
            ImageView imgHelp = mContentView.FindViewById<ImageView>(Resource.Id.help_Icon);
            // The help icon is hidden, so no further help dialog can be opened from this screen.
            imgHelp.Visibility = ViewStates.Invisible;
        }

        private void MBackActionButtom_Click(object sender, EventArgs e)
        {
            Dismiss();
        }

        private void MCloseBtnClick(object sender, EventArgs e)
        {
            Dismiss();
        }

        public void MCallBtnClick(object sender, EventArgs args)
        {
        }
    }
}
