/*
 * Shows the result of a finished void scan and offers Done or Void Another. On resume, if there is
 * a scanned package, it shows the localized void type and the first package's barcode. An extra
 * message appears only for a package-id barcode scanned in the void module. Done can first start a
 * smart pickup indicator download on the host activity, then clears process data and returns home.
 * Void Another keeps the remaining outbound items when more than one was selected, otherwise
 * clears everything, and then opens void scan selection.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using Microsoft.Practices.Unity;
using BarcodeType = DALSALOR.AccessPoint.RetailApp.Utils.BarcodeType;
using ScanModule = DALSALOR.AccessPoint.RetailApp.Utils.ScanModule;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class VoidScanCompleteFragment : BaseFragment
    {
        View mContentView;
        ProcessData mProcessData;

        LinearLayout mVoidTypeBlock;
        LinearLayout mPackageDetailsBlock;
        LinearLayout mPackageSubmitMsgBlock;
        LinearLayout mPackageSubmitMsg1Block;
        LinearLayout mVoidActionButtonBlock;

        TextView mTitleTextView;
        TextView mPackageID;
        ImageView mPackageStatusIcon;

        Button mDoneButton;
        Button mVoidAnotherButton;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.void_scan_lifted_complete_fragment, container, false);

            mTitleTextView = mContentView.FindViewById<TextView>(Resource.Id.void_tv_scan_type);

            mVoidTypeBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.void_tv_and_img_block);
            mPackageDetailsBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.void_barcodeinfo);
            mPackageSubmitMsgBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.void_submitmsg);
            mPackageSubmitMsg1Block = mContentView.FindViewById<LinearLayout>(Resource.Id.void_submitmsg1);
            mVoidActionButtonBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.carrierpickupbtns);

            // Fixed layout for the completion state: the void type row is hidden, while the
            // details, submit message and action buttons are shown.
            mVoidTypeBlock.Visibility = ViewStates.Gone;
            mPackageDetailsBlock.Visibility = ViewStates.Visible;
            mPackageSubmitMsgBlock.Visibility = ViewStates.Visible;
            mVoidActionButtonBlock.Visibility = ViewStates.Visible;

            mPackageID = mContentView.FindViewById<TextView>(Resource.Id.tv_package_id);
            mPackageStatusIcon = mContentView.FindViewById<ImageView>(Resource.Id.void_carrier_message);

            mDoneButton = mContentView.FindViewById<CustomButton>(Resource.Id.btnContinue);
            // The shared layout's continue button is relabeled as Done.
            mDoneButton.Text = Activity.Resources.GetString(Resource.String.Label_Done);

            mVoidAnotherButton = mContentView.FindViewById<CustomButton>(Resource.Id.btnVoidAnother);
            mVoidAnotherButton.Visibility = ViewStates.Visible;

            mDoneButton.Click += MDoneButton_Click;
            mVoidAnotherButton.Click += MVoidAnotherButton;

            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();

            TakeAction.SetPopIsRequired(false);

            TakeAction.EnableScanButton(false);
            SetTextForSyncTimer(mContentView);
            mProcessData = TakeAction.GetProcessData();
            if(mProcessData != null && 
                mProcessData.mScannedPackagesList != null &&
                mProcessData.mScannedPackagesList.Count> 0)
            {
            mTitleTextView.Visibility = ViewStates.Visible;
            // The title comes from the Code of the metadata provider selected earlier in the flow.
            mTitleTextView.Text = UtilityHelper.GetLocalizedVoidScanType(mProcessData.mSelectedMetaDataProvider.Code);
            mPackageID.Text = mProcessData.mScannedPackagesList[0].Barcode.Code;
            // Both conditions must hold: for example, a package-id barcode from another scan
            // module hides the extra message.
            if (mProcessData.mScannedPackagesList[0].Barcode.Type == BarcodeType.PackageId &&
              mProcessData.mScannedPackagesList[0].Barcode.ScanModule == ScanModule.Void)
                mPackageSubmitMsg1Block.Visibility = ViewStates.Visible;
            else
                mPackageSubmitMsg1Block.Visibility = ViewStates.Gone;
            }
          }

        private void MDoneButton_Click(object msender, System.EventArgs e)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "VoidScanCompleteFragment --> Done Button Clicked");
            if (!App.IsDemoRunning)
            {
                // Outside demo mode, a processed void drop-off starts the indicator download and
                // resets its timer. The flag is then cleared so this happens only once per
                // drop-off.
                if (((HomeActivity)TakeAction).IsVoidDropOffProcessed)
                {
                    ((HomeActivity)TakeAction).DownloadSmartPickupIndicatorInfo();
                    ((HomeActivity)TakeAction).SetORResetSmartPickupDownloadTimer();
                    ((HomeActivity)TakeAction).IsVoidDropOffProcessed = false;
                }
            }

            // Cleared before navigating, so the home screen starts without this void's data.
            TakeAction.ClearProcessData();

            TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
        }

        private void MVoidAnotherButton(object msender, System.EventArgs e)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "VoidScanCompleteFragment --> Void Another Button Clicked");
            // With more than one selected outbound item, every item whose TrackNo equals the
            // voided barcode is removed, and the scan list and provider are reset for the next
            // void. For example, items {T1,T2,T3} after voiding T2 leave {T1,T3}. With zero or one
            // item, all process data is cleared.
            if (mProcessData.SelectedInventoryOutboundtemsList != null
                && mProcessData.SelectedInventoryOutboundtemsList.Count > 1)
            {
                mProcessData.SelectedInventoryOutboundtemsList.RemoveAll(x => x.TrackNo == mProcessData.mScannedPackagesList[0].Barcode.Code);
                mProcessData.mScannedPackagesList.Clear();
                mProcessData.mSelectedMetaDataProvider = null;
                TakeAction.SetProcessData(mProcessData);
            }
            else
            {
                TakeAction.ClearProcessData();
            }
            // Both branches end on the void scan selection screen with an empty back stack.
            TakeAction.NavigateandClearBackstack(EFragmentIdentifier.VoidScanSelection);
        }

        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }
    }
}
