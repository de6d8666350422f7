/*
 * Presents a full-screen, non-cancelable dialog asking for the release code of one package.
 * newInstance stores the tracking number both in the arguments bundle and in a static field, and
 * OnResume and the Done handler read the static field. Done requires a non-empty code that passes
 * ValidateEnteredPRC. It then calls the target fragment's OnActivityResult directly with
 * Result.FirstUser and the TRACK_NO and EPRA_RETRY_CODE extras, and dismisses. Close dismisses
 * without any callback, so the caller receives no result.
 */
using System;
using AndroidX.Fragment.App;
using Android.OS;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Android.Views.InputMethods;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// PickUpEPRARetryFragment dialog
    /// </summary>
    /// <seealso cref="AndroidX.Fragment.App.DialogFragment" />
    public class PickUpEPRARetryFragment : DialogFragment
    {
        View mContentView;
        EditText mReleaseCode;
        TextView mTrackingNumberTV;
        /// <summary>
        /// Static, so it is shared by every instance and holds whatever the latest newInstance call
        /// passed.
        /// </summary>
        static string mTrackNo;
        Button mDoneButton;

        public static PickUpEPRARetryFragment newInstance(String trackno)
        {
            var f = new PickUpEPRARetryFragment();
            Bundle bundle = new Bundle();
            bundle.PutString("TRACK_NO", trackno);
            mTrackNo = trackno;
            f.Arguments = bundle;
            return f;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNormal, Resource.Style.EPRARetryDialog);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Turning off cancel means back and outside touches don't close the dialog; only Done
            // or the Close area do.
            Cancelable = false;
            var ownerRef = Dialog.Window.DecorView;
            ownerRef.SystemUiVisibility = 0;
            // Inflated without a parent because the dialog window hosts the view.
            mContentView = inflater.Inflate(Resource.Layout.pickup_epra_retry_view_layout, null);
            InitToolBar();
            mReleaseCode = mContentView.FindViewById<EditText>(Resource.Id.EPRARetryCodeET);
            mTrackingNumberTV = mContentView.FindViewById<TextView>(Resource.Id.EPR_RETRY_TRACKNO_TV);
            mDoneButton = mContentView.FindViewById<Button>(Resource.Id.EPRARetryDoneButton);
            mDoneButton.Click += MDoneButton_Click;
            return mContentView;
        }
        public override void OnStart()
        {
            base.OnStart();
            var d = Dialog;
            if (d != null)
            {
                // Sized in OnStart, once the dialog window exists; MatchParent in both directions
                // makes it fill the screen.
                int width = ViewGroup.LayoutParams.MatchParent;
                int height = ViewGroup.LayoutParams.MatchParent;
                d.Window.SetLayout(width, height);
            }
        }
        public override void OnResume()
        {
            base.OnResume();
            if (App.IsDemoRunning)
            {
                var mSyncTime = (TextView)mContentView.FindViewById(Resource.Id.EPRARetryTimerTextView);
                mSyncTime.Text = GetString(Resource.String.DemoMode);
                mSyncTime.SetTextColor(Color.Red);
                // GetDimension returns pixels, and dividing by density turns them into a value
                // passed as Sp, so 24 px at density 2 gives 12.
                mSyncTime.SetTextSize(Android.Util.ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.SyncLabelSizePref) / Resources.DisplayMetrics.Density);
            }
            else
            {
                var mSyncTime = (TextView)mContentView.FindViewById(Resource.Id.EPRARetryTimerTextView);
                // When GetNextRefreshTime returns an empty string, the label is left blank instead
                // of showing the last-sync prefix alone.
                mSyncTime.Text = Utility.GetNextRefreshTime() != string.Empty ? base.Resources.GetString(Resource.String.LastSync) + " " + Utility.GetNextRefreshTime() : string.Empty;
                mSyncTime.SetTextColor(new Color(Activity.GetColor(Resource.Color.WhiteColor)));
                mSyncTime.SetTextSize(Android.Util.ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.SyncLabelSize) / Resources.DisplayMetrics.Density);
            }
            mTrackingNumberTV.Text = mTrackNo;
        }
        private void InitToolBar()
        {
            AndroidX.AppCompat.Widget.Toolbar toolbar = mContentView.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            LinearLayout closeLinearLayout = mContentView.FindViewById<LinearLayout>(Resource.Id.CloseLinearLayout);
            closeLinearLayout.Click += MBackActionButtom_Click;
            TextView mToolbarTitleTextView = mContentView.FindViewById<TextView>(Resource.Id.toolbarTitle);
            mToolbarTitleTextView.Text = Resources.GetString(Resource.String.EnterReleaseCode);
        }

        private void MDoneButton_Click(object sender, System.EventArgs e)
        {
            // Entered text is trimmed before each check. Empty text prompts for a code, and text
            // that fails validation shows the localized invalid-code message.
            if (mReleaseCode.Text.ToString().Trim() != string.Empty)
            {
                if (ValidateEnteredPRC(mReleaseCode.Text.ToString().Trim()))
                {
                    HideKeyboard(mReleaseCode);

                    var resultIntent = new Intent();
                    resultIntent.PutExtra("TRACK_NO", mTrackNo);
                    resultIntent.PutExtra("EPRA_RETRY_CODE", mReleaseCode.Text.ToString().Trim());
                    // TargetFragment and TargetRequestCode come from the caller's
                    // SetTargetFragment. The result is delivered synchronously, before Dismiss
                    // runs.
                    TargetFragment.OnActivityResult(TargetRequestCode, (int)Android.App.Result.FirstUser, resultIntent);
                    Dismiss();
                }
                else
                {
                    string message = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_MSG_INVALID_PACKAGE_RELEASE_CODE");
                    ShowErrorAlert(message);
                }
            }
            else
            {
                ShowErrorAlert(Resources.GetString(Resource.String.EnterReleaseCode));
            }
        }

        private void MBackActionButtom_Click(object sender, System.EventArgs e)
        {
            HideKeyboard(mReleaseCode);
            Dismiss();
        }

        /// <summary>
        /// Requests focus, forces the soft keyboard for the view, then toggles soft input.
        /// </summary>
        private void ShowKeyboard(View pView)
        {
            if (pView != null)
            {
                pView.RequestFocus();
                var imm = Activity.ApplicationContext.GetSystemService(Context.InputMethodService) as InputMethodManager;
                imm.ShowSoftInput(pView, ShowFlags.Forced);
                imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
            }
        }

        private void HideKeyboard(View pView)
        {
            // A view that is not attached to a window has no token, and then the hide call is
            // skipped.
            if (pView.WindowToken != null)
            {
                var imm = Activity.ApplicationContext.GetSystemService(Context.InputMethodService) as InputMethodManager;
                imm.HideSoftInputFromWindow(pView.WindowToken, HideSoftInputFlags.None);
            }
        }

        /// <summary>
        /// The code must satisfy Between(4, 6) on its length and parse as an int, so "12345" passes
        /// while "12a4" fails the parse.
        /// </summary>
        bool ValidateEnteredPRC(string pRC)
        {
            int n = 0;
            return (pRC.Length.Between(4, 6) && int.TryParse(pRC, out n));
        }
        /// <summary>
        /// Shows a plain alert whose OK only closes it; the dialog stays open for another try.
        /// </summary>
        private void ShowErrorAlert(string message)
        {
            CustomAlertDialog alertDialog = new CustomAlertDialog(Activity);
            alertDialog.SetupTitle(Resources.GetString(Resource.String.Alert));
            alertDialog.SetupMessage(message);
            alertDialog.SetupPositiveButton(Resources.GetString(Resource.String.OK), (senderAlert, args) =>
            {
                alertDialog.Dismiss();
            });

            alertDialog.Create();
            alertDialog.Show();
        }
    }
}
