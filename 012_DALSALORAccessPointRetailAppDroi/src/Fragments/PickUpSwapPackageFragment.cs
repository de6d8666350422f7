/*
 * Shows the swap package recorded for the currently selected pickup package and lets the user
 * continue only once a swap barcode is present. The swap field cannot be edited, so its text comes
 * from process data, which is read on each resume or when another caller invokes UpdateData. On
 * Continue, the selected package's swap is copied onto the list entry with the same tracking
 * number, and the process data is handed back to the host. The pickup manager then picks the next
 * screen, and reaching the scanned-packages screen also clears the back stack.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using EFragmentIdentifier=DALSALOR.AccessPoint.RetailApp.Droid.Utils.EFragmentIdentifier;
using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class PickUpSwapPackageFragment : BaseFragment
    {
        /// <summary>
        /// Kept so the sync timer methods can find their label inside this layout.
        /// </summary>
        private View mContentView;
        /// <summary>
        /// Fetched from the host on each resume, changed on Continue, and written back with
        /// SetProcessData before navigating.
        /// </summary>
        private ProcessData mProcessData;
        private EditText mSwapPackageIdEdt;
        private CustomTextView mPackageIdTV;
        private CustomButton mContinueButton;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container,
                                           Android.OS.Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.pickup_swap_package_fragment, container, false);
            mSwapPackageIdEdt = mContentView.FindViewById<EditText>(Resource.Id.swappackageidEdt);
            // Not user-editable: MContinueButton_Click treats non-empty text here as proof that a
            // swap barcode was recorded.
            mSwapPackageIdEdt.Enabled = false;
            mPackageIdTV = mContentView.FindViewById<CustomTextView>(Resource.Id.pickup_package_id);
            mContinueButton = mContentView.FindViewById<CustomButton>(Resource.Id.pickup_verification_continue);
            mContinueButton.Click += MContinueButton_Click;
            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Devices that are neither Zebra nor matched by IsDeviceBelongsToBelretia get the scan
            // button; the others get the key-in button instead.
            if (!RetailApp.Utils.Utility.IsZebraDevice && !RetailApp.Utils.Utility.IsDeviceBelongsToBelretia())
                TakeAction.EnableScanButton(true);
            else
                TakeAction.EnableKeyInButton(true);

            SetTextForSyncTimer(mContentView);
            mProcessData = TakeAction.GetProcessData();
            // Each link in the chain is null-checked, so a missing package, swap or barcode gives
            // an empty field, which then makes Continue show an alert.
            mSwapPackageIdEdt.Text = (mProcessData != null && mProcessData.mSelectedCPPackage != null && mProcessData.mSelectedCPPackage.SwappedPackage != null && mProcessData.mSelectedCPPackage.SwappedPackage.Barcode != null) ? mProcessData.mSelectedCPPackage.SwappedPackage.Barcode.Code : string.Empty;
            mPackageIdTV.Text = mProcessData != null && mProcessData.mSelectedCPPackage != null ? mProcessData.mSelectedCPPackage.TrackNo : string.Empty;
        }

        void MContinueButton_Click(object sender, System.EventArgs e)
        {
            // Only the field text is tested. An empty string means no swapped barcode, so the user
            // gets an alert and stays on this screen.
            if (!string.IsNullOrEmpty(mSwapPackageIdEdt.Text))
            {
                // Matched by TrackNo, so the list entry gets the same SwappedPackage even if it is
                // a different object from mSelectedCPPackage. For example, a selected TrackNo "A1"
                // updates the list item whose TrackNo is "A1". If nothing matches, the list is
                // left as it is.
                var package = mProcessData.mCPPackageList.FirstOrDefault(o => o.TrackNo.Equals(mProcessData.mSelectedCPPackage.TrackNo));
                if (package != null)
                {
                    package.SwappedPackage = mProcessData.mSelectedCPPackage.SwappedPackage;
                }

                // Written back before navigating so the next screen reads the updated swap through
                // GetProcessData.
                TakeAction.SetProcessData(mProcessData);
                // Resolved per click and disposed by the using block once the next screen has been
                // chosen.
                using (ICustomerPickupManager pickupmanager = App.Container.Resolve<ICustomerPickupManager>())
                {
                    var navinsation = pickupmanager.getScreenDetailsToNavigateForPackage(mProcessData.mSelectedCPPackage).GetFragmentIdentifier();
                    // Other targets are pushed normally; the scanned-packages screen is opened
                    // with the back stack cleared.
                    if (navinsation != EFragmentIdentifier.PickUpScannedPackages)
                        TakeAction.NavigateToView(navinsation, "");
                    else
                        TakeAction.NavigateandClearBackstack(EFragmentIdentifier.PickUpScannedPackages);
                }
            }
            else
            {
                HandleAlertResponse(Resources.GetString(Resource.String.Label_Swap_Package_Alert));
            }
        }

        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }

        /// <summary>
        /// Repeats the resume-time refresh of both fields without touching the scan buttons or the
        /// sync timer. It writes to the views, so OnCreateView must have run first.
        /// </summary>
        public void UpdateData()
        {
            mProcessData = TakeAction.GetProcessData();
            mSwapPackageIdEdt.Text = (mProcessData != null && mProcessData.mSelectedCPPackage != null && mProcessData.mSelectedCPPackage.SwappedPackage != null && mProcessData.mSelectedCPPackage.SwappedPackage.Barcode != null) ? mProcessData.mSelectedCPPackage.SwappedPackage.Barcode.Code : string.Empty;
            mPackageIdTV.Text = mProcessData != null && mProcessData.mSelectedCPPackage != null ? mProcessData.mSelectedCPPackage.TrackNo : string.Empty;
        }
    }
}
