/*
 * Shows a pickup disclaimer and, when Continue is pressed, submits the shared ProcessData's
 * package list through the customer pickup manager on a background task while a progress dialog is
 * shown. On success the response is stored on ProcessData, an incremental sync starts in the
 * background, and the user goes to the pickup-complete view, possibly after an alert about refused
 * packages. On failure the code branches on the response's EPRA exception. The retry case opens
 * PickUpEPRARetryFragment, whose code comes back through OnActivityResult and resubmits. The limit
 * case with a single package moves it to the failed list. Other errors with a message show an
 * alert. ProcessData is reloaded from TakeAction in OnResume and written back with SetProcessData
 * before navigating.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class PickUpDisclaimerFragment : BaseFragment
    {
        View mContentView;
        ProcessData mProcessData;
        TextView mDisclaimerContentTV;
        ICustomerPickupManager mPickUpManager = App.Container.Resolve<ICustomerPickupManager>();
        CustomButton mContinueButton;
        CustomProgressDialog mProgressDialog;
        /// <summary>
        /// Last submit response, kept as a field because the UI-thread branches and the
        /// ShowErrorAlert OK handler read it after the background task has set it.
        /// </summary>
        PickUpResp mPkgUpResp;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The Continue handler is wired once per view creation, while the disclaimer text and
            // process data are filled in OnResume, so they are refreshed on every return to this
            // screen.
            mContentView = inflater.Inflate(Resource.Layout.pickup_disclaimer_layout, container, false);
            mContinueButton = mContentView.FindViewById<CustomButton>(Resource.Id.viewChoicesContinueButton);
            mContinueButton.Click += MContinueButton_Click;
            mDisclaimerContentTV = mContentView.FindViewById<TextView>(Resource.Id.viewChoicesContentTV);
            return mContentView;
        }
        public override void OnResume()
        {
            base.OnResume();
            TakeAction.EnableScanButton(false);
            SetTextForSyncTimer(mContentView);
            // Reloading here means a resubmit after coming back uses the package list as
            // TakeAction currently holds it.
            mProcessData = TakeAction.GetProcessData();
            var message = Resources.GetString(Resource.String.EMailDisclaimer_msg);
            // The placeholder in the resource string is replaced with a fixed application name
            // before display.
            message = message.Replace("{Application_Name}", "REAP");
            mDisclaimerContentTV.Text = message;
        }
        private void MContinueButton_Click(object sender, EventArgs e)
        {
            SubmitPickUpPackages();
        }
        /// <summary>
        /// This method is used to Submit pickup packages
        /// </summary>
        private void SubmitPickUpPackages()
        {            
            // Sets the sync context to RetryFromUI before the submit call is made.
            App.Container.Resolve<ISyncContext>().SetContext(SyncContext.RetryFromUI); // Forcfully perform sync when PRC is invoked
            // The progress dialog is created on the UI thread, and HideProgressIndicator later
            // dismisses this same field.
            Activity.RunOnUiThread(() =>
            {
                mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.Processing));
                mProgressDialog.Show();
            });
            // The submit runs on the thread pool so the UI thread stays free, and every view
            // change inside is posted back with RunOnUiThread.
            Task.Run(async () =>
            {
                try
                {
                    // A fresh manager is resolved for each submit and disposed when the block
                    // ends; it shadows the field of the same name.
                    using (var mPickUpManager = App.Container.Resolve<ICustomerPickupManager>())
                    {
                        mPkgUpResp = mPickUpManager.SubmitPickUpPackages(mProcessData.mCPPackageList);
                        // Only a non-null response with IsSuccessResponse counts as success; a
                        // null response drops into the else branch and ends at the final logging
                        // case.
                        if (mPkgUpResp != null && mPkgUpResp.IsSuccessResponse)
                        {
                            
                            mProcessData.mBaseResponse = mPkgUpResp;
                            mProcessData.MyChoiceEnrollmentDetails = mPkgUpResp.MyChoiceEnrollment;

                            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "PickUpDisclaimerFragment: Triggering incremental sync in background");
                            // The sync is started fire-and-forget, so its completion and any
                            // exception it throws are not awaited by this method.
                            _ = Task.Run(() => TakeAction.PerformIncrementalSyncAndUpdateRetryTimer("INCREMENTAL_SYNC", innerCall: true));
                            HideProgressIndicator();
                            // Clears the stored signature once the pickup has been accepted.
                            mProcessData.mCurrentSignature = null;
                            // Called from the background thread. The LCO alert posts itself to the
                            // UI thread, but the no-alert navigation runs directly on this thread.
                            ValidateLCOForPackageAndNavigate();
                        }
                        else
                        {
                            HideProgressIndicator();
                            Activity.RunOnUiThread(() =>
                            {
                                if (mPkgUpResp != null && mPkgUpResp.EPRAException == EPRAException.EPRA_MXIMUM_LIMIT_RETRY)
                                {
                                    FragmentManager fm = Activity.SupportFragmentManager;
                                    // The failed package's tracking number is handed to the
                                    // dialog. Request code 12 comes back to this fragment as
                                    // TargetRequestCode.
                                    var fragment = PickUpEPRARetryFragment.newInstance(mPkgUpResp.Package.TrackNo);
                                    fragment.SetTargetFragment(this, 12);
                                    fragment.Show(fm.BeginTransaction(), "PICKUP_EPRA_RETRY_FRAGMENT");

                                }
                                else if (mPkgUpResp != null && mProcessData.mCPPackageList.Count == 1 && mPkgUpResp.EPRAException == EPRAException.EPRA_MXIMUM_LIMIT_REACH)
                                {
                                    mProcessData.mCPPackageList.Remove(mPkgUpResp.Package);
                                    mProcessData.mEPRAFailedPackageList.Add(mPkgUpResp.Package);
                                    TakeAction.SetProcessData(mProcessData);
                                    ValidateLCOForPackageAndNavigate();
                                }
                                else if (mPkgUpResp != null && !string.IsNullOrEmpty(mPkgUpResp.ErrorMessage))
                                {
                                    mProcessData.mBaseResponse = mPkgUpResp;
                                    ShowErrorAlert(mPkgUpResp.ErrorMessage);
                                }
                                else
                                {
                                    // A response with no message and no matching exception is only
                                    // logged, so the user stays on this screen with the dialog
                                    // dismissed.
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "mPkgUpResp or mPkgUpResp.ErrorMessage is NULL");
                                }
                            });
                        }
                    }
                }
                catch (Exception ea)
                {
                    HideProgressIndicator();
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, ea, "SubmitPickUpPackages error");                    
                }
            }).ContinueWith(x =>
            {
                HideProgressIndicator();
            });
        }        
        /// <summary>
        /// Can be called from any thread, because the dismiss itself is posted to the UI thread.
        /// </summary>
        private void HideProgressIndicator()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "PickupDisclaimerFragment-> Hiding progress indicator");
            Activity.RunOnUiThread(() =>
            {
                mProgressDialog.Dismiss();
            });
        }
        // alert with positive button - Ok
        private void ShowErrorAlert(string message)
        {
            CustomAlertDialog alertDialog = new CustomAlertDialog(Activity);
            alertDialog.SetupTitle(Resources.GetString(Resource.String.Alert));
            alertDialog.SetupMessage(message);
            alertDialog.SetupPositiveButton(Resources.GetString(Resource.String.OK), (senderAlert, args) =>
            {
                alertDialog.Dismiss();
                // Only a limit-reached response removes the package and resubmits the remaining
                // list; for any other error, OK just closes the alert.
                if (mPkgUpResp.EPRAException == EPRAException.EPRA_MXIMUM_LIMIT_REACH)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "EPRA maximum lmit reached alert Ok Button clicked");
                    // remove the package which is requested for pickup
                    mProcessData.mCPPackageList.Remove(mPkgUpResp.Package);

                    // Update process data to remove package
                    TakeAction.SetProcessData(mProcessData);

                    // otherpackages in package list are not submitted
                    SubmitPickUpPackages();
                }
            });

            alertDialog.Create();
            alertDialog.Show();
        }
        /// <summary>
        /// Called directly by PickUpEPRARetryFragment with Result.FirstUser, and any other result
        /// code is ignored. For example, TRACK_NO "A1" with EPRA_RETRY_CODE "1234" finds package
        /// A1, sets its EPRAPin to "1234", then resubmits the whole list.
        /// </summary>
        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (resultCode == (int)Android.App.Result.FirstUser)
            {
                string trackno = data.GetStringExtra("TRACK_NO") ?? string.Empty;
                string epracode = data.GetStringExtra("EPRA_RETRY_CODE") ?? string.Empty;

                var pkgData = mProcessData.mCPPackageList.FirstOrDefault(O => O.TrackNo == trackno);
                pkgData.EPRAPin = epracode;

                SubmitPickUpPackages();
            }
        }
        /// <summary>
        /// Collects the tracking number and carrier of each refused package and asks Utility for
        /// the tracking text used in the LCO message. If that text is non-empty, an alert is shown
        /// and saving and navigation wait for its OK. Otherwise the process data is saved and
        /// navigation happens at once, so both paths end on PickUpComplete.
        /// </summary>
        private void ValidateLCOForPackageAndNavigate()
        {
            string mLCOMessage;
            // Forcefully verify LCO as this will trigger the background process
            // incase client is not in sync with server

            using (var mValidator = App.Container.Resolve<IBarcodeValidator>())
            {
                List<PackageInfoDtls> lcoPackageLst = new List<PackageInfoDtls>();
                foreach (CPPackageData packageInfo in mProcessData.mCPPackageList)
                {
                    if (packageInfo.IsPackageRefused)
                    {
                        PackageInfoDtls packageinfoDtls = new PackageInfoDtls();
                        packageinfoDtls.TrackingNo = packageInfo.TrackNo;
                        packageinfoDtls.SelectedCarrier = packageInfo.Carrier;
                        lcoPackageLst.Add(packageinfoDtls);
                    }

                }

                string trackingNo = Utility.GetLCOMessageForTrackingNo(lcoPackageLst, true);
                if (!string.IsNullOrEmpty(trackingNo))
                {
                    mLCOMessage = Resources.GetString(Resource.String.LCO_MESSAGE).Replace("{TRACKING_NUMBER_TOKEN}", trackingNo);
                    Activity.RunOnUiThread(() =>
                    {
                        CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                        mAlertDialog.SetupTitle(Resources.GetString(Resource.String.Alert));
                        mAlertDialog.SetupMessage(mLCOMessage);
                        mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.OK), (sender, argmts) =>
                        {
                            TakeAction.SetProcessData(mProcessData);
                            TakeAction.NavigateToView(EFragmentIdentifier.PickUpComplete);
                            mAlertDialog.Dismiss();
                        });
                        mAlertDialog.Create();
                        mAlertDialog.Show();
                    });
                    return;
                }
                TakeAction.SetProcessData(mProcessData);
                TakeAction.NavigateToView(EFragmentIdentifier.PickUpComplete);
            }
        }

        #region RefreshSyncTime
        /// <summary>
        /// Refreshes the sync label inside this fragment's root view.
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }
        #endregion
    }
}
