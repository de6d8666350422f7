/*
 * Screen for consolidated scanning hosted by HomeActivity. On creation it records how many
 * packages the activity's process data already holds. It then inflates its layout, looks up the
 * scan message and continue button, and turns on the device scanner. On each resume it clears the
 * activity's pop flag, refreshes the sync-timer text and rebuilds the options menu.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class ConsolidatedManagerUsFragment:BaseFragment
    {
        #region Private Variable

        private View mContentView;

        #endregion

        #region Controls

        private CustomTextView txtScanMessage;
        private CustomButton btnContinue;

        #endregion

        #region Private Deceleration

        private HomeActivity mActivity = null;

        /// <summary>
        /// Keeps the count of the packages already in the manifest at the time of invocation.
        /// </summary>
        private int _initialPackagesCount = 0;

        private CustomProgressDialog progressDialog = null;

        #endregion
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // This is a direct cast, so hosting the fragment in any activity other than
            // HomeActivity throws InvalidCastException here.
            mActivity = (HomeActivity)Activity;
            _initialPackagesCount = mActivity.GetProcessData().mScannedPackagesList.Count;
        }


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.layout_consolidated_scanning_us, container, false);
            txtScanMessage = mContentView.FindViewById<CustomTextView>(Resource.Id.txt_manager_scan_message);
            btnContinue = mContentView.FindViewById<CustomButton>(Resource.Id.btnIDCont);

            // This relies on mActivity, which OnCreate sets; Android calls OnCreate before
            // OnCreateView.
            mActivity.EnableScannerDevice();
            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();
            mActivity.SetPopIsRequired(false);
            // This needs mContentView, which OnCreateView sets; the fragment lifecycle runs
            // OnCreateView before OnResume.
            SetTextForSyncTimer(mContentView);
            Activity.InvalidateOptionsMenu();
        }
    }
}
