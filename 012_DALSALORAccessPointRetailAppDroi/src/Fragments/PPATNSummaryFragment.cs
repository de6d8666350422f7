/*
 * Shows the outcome of a submitted package using the same layout as the details screen. It
 * retitles the screen, hides the package count, the divider and the print options, and fills the
 * barcode, the returned tracking number and the scheduled pickup date from the shared ProcessData.
 * The Done button clears that ProcessData and returns Home with the back stack cleared, which ends
 * the flow.
 */
using System;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class PPATNSummaryFragment : BaseFragment
    {
        View mContentView = null;
        private Button mContinueButton = null;
        private RadioGroup mPrintOption = null;
        private TextView mPrintError = null;
        TextView mPPATNID;
        TextView mTrackingId;

        private TextView mTitleView = null;

        LinearLayout mNumberScannedPackagesBlock;

        LinearLayout mPickupDateBlock;

        TextView mPickupDateTV;
        LinearLayout mPrintBlock = null;
        View mDivider = null;
        /// <summary>
        /// Read from TakeAction in OnResume and may be null, in which case the fields keep their
        /// layout defaults.
        /// </summary>
        ProcessData mProcessData;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            TakeAction.EnableScanButton(false);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.TakeAction_ConfirmDetails, container, false);
            mTitleView = mContentView.FindViewById<TextView>(Resource.Id.title_view);
            mTitleView.Text = Resources.GetString(Resource.String.title_ref_qv_summary);
            mPickupDateBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.layout_pickupdate);
            mPickupDateTV = mContentView.FindViewById<TextView>(Resource.Id.tv_pickupdate);
            mNumberScannedPackagesBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.layout_no_scanned_packages);
            // The package count, divider and print choice belong to the details step, so they are
            // hidden on this shared layout.
            mNumberScannedPackagesBlock.Visibility = ViewStates.Gone;
            mDivider = mContentView.FindViewById<View>(Resource.Id.horizontal_divider);
            mDivider.Visibility = ViewStates.Gone;
            mPrintBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.layout_print_option);
            mPrintBlock.Visibility = ViewStates.Gone;
            mPPATNID = mContentView.FindViewById<TextView>(Resource.Id.tv_ppatnid);
            mTrackingId = mContentView.FindViewById<TextView>(Resource.Id.tv_trackingid);
            mContinueButton = mContentView.FindViewById<Button>(Resource.Id.button_continue);
            mContinueButton.Text = Resources.GetString(Resource.String.button_text_done);
            // The process data is cleared before navigating so that the next flow starts without
            // this package. The handler is attached once per created view.
            mContinueButton.Click += (senderAlert, args) =>
            {
                TakeAction.ClearProcessData();
                TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
            };
            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();
            try
            {
                TakeAction.SetPopIsRequired(false);
                SetTextForSyncTimer(mContentView);
                mProcessData = TakeAction.GetProcessData();
                if (mProcessData != null)
                {
                    // Each access is guarded, so a missing list, barcode, response, package info
                    // or tracking number shows an empty string instead of throwing.
                    mPPATNID.Text = mProcessData.mScannedPackagesList != null && mProcessData.mScannedPackagesList.Any() && mProcessData.mScannedPackagesList[0].Barcode != null ? mProcessData.mScannedPackagesList[0].Barcode.Code : string.Empty;
                    mTrackingId.Text = (mProcessData.mScanResp != null && mProcessData.mScanResp.PackageInfos != null && mProcessData.mScanResp.PackageInfos.Any() && !string.IsNullOrEmpty(mProcessData.mScanResp.PackageInfos[0].TrackingNo)) ? mProcessData.mScanResp.PackageInfos[0].TrackingNo : string.Empty;
                    if (mProcessData.mScanResp != null)
                    {
                        // The pickup block is only ever made visible here. Without a date it keeps
                        // the visibility set in the layout.
                        if (mProcessData.mScanResp.ScheduledPickupDate != null)
                        {
                            mPickupDateBlock.Visibility = ViewStates.Visible;
                            // Formats the date as a two-digit day, an abbreviated month name and a
                            // four-digit year, using the current culture.
                            mPickupDateTV.Text = string.Format("{0:dd MMM yyyy}", mProcessData.mScanResp.ScheduledPickupDate);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged at Debug level, and fields set before the exception keep
                // their values.
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, ex, "PPATNSummaryFragment: OnResume Failed");
            }
        }

        private void HandlePrintBlockVisibilty()
        {
            if (!Utility.IsAPSupportsPrinting())
            {
                mPrintBlock.Visibility = ViewStates.Gone;
            }
            else
            {
                mPrintBlock.Visibility = ViewStates.Visible;
            }
        }
        /// <summary>
        /// Updates the sync time label inside this fragment's root view through the base class.
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }
    }

}
