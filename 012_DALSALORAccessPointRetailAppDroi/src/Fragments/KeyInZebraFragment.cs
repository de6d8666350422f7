/*
 * Lets staff type a package reference by hand instead of scanning it, inside a full-screen,
 * non-cancelable dialog hosted by HomeActivity. A valid entry is trimmed, upper-cased and passed
 * to the activity's HandleDecodeData after a short tone, and the dialog then closes. The package
 * counter reads the activity's process data. The list size captured in OnCreate lets Done tell
 * whether anything was added while the dialog was open. On dismissal the dialog forwards OnDismiss
 * to the activity, which must therefore implement the dismiss listener, and the toolbar title
 * comes from a "TITLE" argument.
 */
using System;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Widget;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using AndroidX.Fragment.App;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
	public class KeyInZebraFragment : DialogFragment
    {
        View mContentView;
        TextView mScannedPackagecount;
        EditText mPackageRefNumber;
        Button mAddItem;
        Button mCancelButton;
        Button mDoneButton;
        /// <summary>
        /// Host activity, cast in OnCreate, so any other host type throws; every package list read
        /// and write goes through its process data.
        /// </summary>
        HomeActivity mActivity;
        /// <summary>
        /// Size of the scanned package list when the dialog was created; Done compares the current
        /// size against this baseline.
        /// </summary>
        private int _initialPackagesCount;

        public bool mIsDoneEnabled { get; set; }
        public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
            SetStyle(0, Resource.Style.DialogTheme);
            mActivity = (HomeActivity)Activity;
            _initialPackagesCount = mActivity.GetProcessData().mScannedPackagesList.Count;
        }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			Cancelable = false;
			var view = Dialog.Window.DecorView;
			view.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.Visible;

			mContentView = inflater.Inflate(Resource.Layout.SmartScan, null);
            InitToolBar();
			mScannedPackagecount = mContentView.FindViewById<TextView> (Resource.Id.packageCounter);
            mPackageRefNumber = mContentView.FindViewById<EditText>(Resource.Id.packageRefNo);
            mAddItem = mContentView.FindViewById<Button> (Resource.Id.addItem);
            mCancelButton = mContentView.FindViewById<Button>(Resource.Id.cancelButton);
            // Cancel is disabled and hidden, leaving Add and Done as the actions in the body.
            mCancelButton.Enabled=false;
            mCancelButton.Visibility=ViewStates.Invisible;
            mDoneButton = mContentView.FindViewById<Button> (Resource.Id.doneButton);
            mAddItem.Click += MAddItem_Click;
            mDoneButton.Click += MDoneButton_Click;
            // UpdatePackageCounter also clears the input and hides the keyboard, so it has to run
            // before ShowKeyboard; in the other order the keyboard would be hidden again.
            UpdatePackageCounter();
            ShowKeyboard(mPackageRefNumber);

            ImageView imgHelp = mContentView.FindViewById<ImageView>(Resource.Id.help_Icon);
            imgHelp.Click += MHelpMenuItem_Click;
            return mContentView;
		}

		public override void OnResume()
		{
			base.OnResume();
            if (App.IsDemoRunning)
            {
                TextView tv_RefreshDate = (TextView)mContentView.FindViewById(Resource.Id.lastRefreshedDate); 
                tv_RefreshDate.Text = GetString(Resource.String.demoModeString);
                tv_RefreshDate.SetTextColor(Android.Graphics.Color.Red);
                // GetDimension returns pixels, and dividing by density gives a dp figure that is
                // applied as sp, e.g. 24 px at density 2.0 becomes 12 sp.
                tv_RefreshDate.SetTextSize(Android.Util.ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.demo_mode_font_size) / Resources.DisplayMetrics.Density);

            }
            else
            {
                TextView tv_RefreshDate = (TextView)mContentView.FindViewById(Resource.Id.lastRefreshedDate); 
                // With no next refresh time the label is left blank; otherwise it reads the
                // refresh text, a space and the time.
                tv_RefreshDate.Text = Utility.GetNextRefreshTime() != string.Empty ?
                        string.Format(Resources.GetString(Resource.String.refreshDateText) + " {0}", Utility.GetNextRefreshTime()) : string.Empty;
                tv_RefreshDate.SetTextColor(new Android.Graphics.Color(Activity.GetColor(Resource.Color.lastRefreshedDate)));
                tv_RefreshDate.SetTextSize(Android.Util.ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.ref_date) / Resources.DisplayMetrics.Density);
            }
        }

        void InitToolBar()
        {
            Toolbar toolBar = mContentView.FindViewById<Toolbar>(Resource.Id.toolbar);
            LinearLayout llNavigationIcon = mContentView.FindViewById<LinearLayout>(Resource.Id.btn_NavigationIcon);
            llNavigationIcon.Click += MBackActionButtom_Click;
            TextView tv_Title = mContentView.FindViewById<TextView>(Resource.Id.tvToolBarTitle);
            // Falls back to "Smart Scan" when the bundle has no TITLE key, but the caller must
            // still set Arguments itself.
            tv_Title.Text = Arguments.GetString("TITLE", "Smart Scan");
        }

        private void MHelpMenuItem_Click(object sender, EventArgs e)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "KeyInZebraFragment --> Help Button Clicked");
            ScanHelpFragmentDialog scanHelpFragment = new ScanHelpFragmentDialog();
            var trans = FragmentManager.BeginTransaction();
            scanHelpFragment.Show(trans, "SMART_SCAN_HELP_DIALOG_FRAGMENT");
        }

        private void MDoneButton_Click(object sender, System.EventArgs e)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "KeyInZebraFragment --> Done Button Clicked");
            HideKeyboard(mPackageRefNumber);
            // Validation runs when text was typed, or when nothing was added since the dialog
            // opened. For example, a dialog opened with 3 packages that now has 4 and an empty
            // field just closes. One opened with 3, still at 3, with an empty field shows the
            // error alert.
            if (mPackageRefNumber.Text.ToString().Trim() != string.Empty || mActivity.GetProcessData().mScannedPackagesList.Count <= _initialPackagesCount)
            {
                ValidateAction();
            }
            // Dismiss runs in every case, after ValidateAction has either added a package or shown
            // its alert.
            Dismiss();
        }


        /// <summary>
        /// Asks for confirmation, then removes the most recently added package and refreshes the
        /// counter; choosing No changes nothing.
        /// </summary>
        private void MCancelButton_Click(object sender, System.EventArgs e)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "KeyInZebraFragment --> Cancel Button Clicked");

            #region CustomPopup

            CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.areYouSureTitle));
            mAlertDialog.SetupMessage(Resources.GetString(Resource.String.confirmKeyInMsg));

            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.okButton), (senderAlert, args) =>
            {
                mAddItem.Enabled = true;
                ClearLastPackageAction();
                UpdatePackageCounter();
                mAlertDialog.Dismiss();
            });

            mAlertDialog.SetupNegativeButton((Resources.GetString(Resource.String.noString)), (senderAlert, args) => //"No"
            {
                mAlertDialog.Dismiss();
            });

            mAlertDialog.Create();
            mAlertDialog.Show();
            #endregion
        }

        private void MBackActionButtom_Click(object sender, EventArgs e)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "KeyInZebraFragment --> Back Button Clicked");
            HideKeyboard(mPackageRefNumber);
            // Closes without adding what was typed.
            Dismiss();
        }

        private void MAddItem_Click(object sender, System.EventArgs e)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "KeyInZebraFragment --> Add Button Clicked");
            HideKeyboard(mPackageRefNumber);
            ValidateAction();
        }

        private void ValidateAction()
        {
            // Input made only of whitespace counts as empty.
            if (mPackageRefNumber.Text.Trim() != string.Empty)
            {
                //Play a tone only on successfull addition of a Package
                ToneGenerator mToneGenerator1 = new ToneGenerator(Android.Media.Stream.Music, 100);
                // Plays a 150 ms pip at full volume on the music stream.
                mToneGenerator1.StartTone(Tone.CdmaPip, 150);

                // The input is trimmed and upper-cased first, so " ab12 " is handed on as "AB12".
                mActivity.HandleDecodeData(mPackageRefNumber.Text.Trim().ToUpper(), false);
                UpdateViewonScanComplete();
                Dismiss();
            }
            //This code should run when there is no data present to invoke a user warning popup
            else
            {
                // The alert's OK reopens the keyboard on the field so staff can retype.
                HideKeyboard(mPackageRefNumber);
                  #region CustomPopup

                CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                mAlertDialog.SetupTitle(Resources.GetString(Resource.String.genericErrorAlertTitle));
                mAlertDialog.SetupMessage(Resources.GetString(Resource.String.smartScanErrorMsg));
                mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.okButton), (senderAlert, args) =>  //"OK"
                {
                    ShowKeyboard(mPackageRefNumber);
                    mAlertDialog.Dismiss();
                });
                mAlertDialog.Create();
                mAlertDialog.Show();
                #endregion
            }

        }

        public void UpdateViewonScanComplete()
        {
                // The counter refresh touches views, so it is posted to the UI thread.
                mActivity.RunOnUiThread (() =>
                    {
                    	UpdatePackageCounter ();
                    });
        }

        public override void OnStart()
        {
            base.OnStart();
            if (Dialog != null)
            {
                int width = ViewGroup.LayoutParams.MatchParent;
                int height = ViewGroup.LayoutParams.MatchParent;
                // Stretches the dialog window to fill the screen; this is skipped when no dialog
                // exists.
                Dialog.Window.SetLayout(width, height);
            }
        }

        private void UpdatePackageCounter()
        {
            // The counter shows the list size on a round_corner background only when the list is
            // non-empty and the visible fragment is not PickUpSwapPackageFragment. Every other
            // case shows "0" on the white background.
            if (mActivity.GetProcessData().mScannedPackagesList != null &&
                            mActivity.GetProcessData().mScannedPackagesList.Count > 0)
            {
                if (Activity != null && !((Activity as HomeActivity).GetVisibleFragment() is PickUpSwapPackageFragment))
                {
                    mScannedPackagecount.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.round_corner));
                    mScannedPackagecount.Text = mActivity.GetProcessData().mScannedPackagesList.Count.ToString();
                }
                else
                {
                    mScannedPackagecount.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.round_corner_white));
                    mScannedPackagecount.Text = "0";
                }
            }
            else
            {
                mScannedPackagecount.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.round_corner_white));
                mScannedPackagecount.Text = "0";
            }
            // Every refresh also hides the keyboard and clears the input field.
            HideKeyboard(mPackageRefNumber);
            this.mPackageRefNumber.Text = string.Empty;
        }

        //we need to explicitly make this call to notify activity
        //because when a DialogFragment is dismissed generally it doesn't call the OnActivityResult in the underlying activity.
        public override void OnDismiss(Android.Content.IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            // mActivity is set in OnCreate, so it is null only if OnCreate has not run; the cast
            // below throws if the host does not implement the dismiss listener.
            if(mActivity != null)
            {
                ((Android.Content.IDialogInterfaceOnDismissListener)mActivity).OnDismiss(dialog);
            }
        }

        private void ShowKeyboard(View pView)
        {
            // Does nothing without a view or while the fragment is detached from an activity.
            if (pView != null && Activity != null)
            {
                // Focuses the field first so the keyboard attaches to it.
                pView.RequestFocus();
                var inputMethodManager = Activity.ApplicationContext.GetSystemService(Android.Content.Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
                inputMethodManager.ShowSoftInput(pView, Android.Views.InputMethods.ShowFlags.Forced);
                inputMethodManager.ToggleSoftInput(Android.Views.InputMethods.ShowFlags.Forced, Android.Views.InputMethods.HideSoftInputFlags.ImplicitOnly);
            }
        }

        private void HideKeyboard(View pView)
        {
            if (pView != null && Activity != null)
            {
                pView.RequestFocus();
                // Before the view is attached to a window it has no token, and hiding is skipped.
                if (pView.WindowToken != null)
                {
                    var inputMethodManager = Activity.ApplicationContext.GetSystemService(Android.Content.Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
                    inputMethodManager.HideSoftInputFromWindow(pView.WindowToken, 0);
                }
            }
        }

        /// <summary>
        /// Removes only the newest entry, so the list must hold at least one package. The updated
        /// data is written back with SetProcessData before the counter refreshes.
        /// </summary>
        public void ClearLastPackageAction()
        {
            var processData = mActivity.GetProcessData();
            processData.mScannedPackagesList.RemoveAt(processData.mScannedPackagesList.Count - 1);
            //Update Localdata back to main activity
            mActivity.SetProcessData(processData);

            UpdatePackageCounter();
        }
    }
}
