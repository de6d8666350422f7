/*
 * Shows a single scanned package for confirmation, lets the user choose to print now or later when
 * the access point supports printing, and submits it. OnCreateView inflates the layout and wires
 * the print radio group, and OnResume reloads the shared ProcessData from TakeAction, fills the
 * fields, defaults the choice to print now and wires the continue button. Tapping continue runs
 * PerformPPATNSubmit, which sends the first scanned package through ICustomerDropOffManager. On
 * success it starts an incremental sync, stores the response in ProcessData and hands off to
 * ValidateLCOForPackageAndNavigate. That method may show an alert first, then prints if chosen and
 * navigates to the PPATN summary screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// Every member reads or writes mProcessData.mScannedPackagesList[0], so the shared process
    /// data must hold at least one scanned package before this fragment is shown.
    /// </summary>
    public class PPATNDetailsFragment : BaseFragment
    {
        View mContentView = null;
        private Button mContinueButton = null;
        private LinearLayout mPrintBlock = null;
        private RadioGroup mPrintOption = null;
        private RadioButton mPrintOptionYes = null;
        private RadioButton mPrintOptionNo = null;
        private TextView mPrintError = null;
        TextView mPPATNID;
        TextView mNumberScannedPackages;
        LinearLayout mTrackingIdBlock;
        /// <summary>
        /// Shared with other screens through TakeAction: the radio handler and the submit path
        /// change it, and ValidateLCOForPackageAndNavigate writes it back with SetProcessData.
        /// </summary>
        ProcessData mProcessData;
        /// <summary>
        /// Kept as a field so the catch block in PerformPPATNSubmit can dismiss a dialog that was
        /// shown before the failure.
        /// </summary>
        private CustomProgressDialog mProgressDialog = null;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The scanner stays disabled on this screen because the package has already been
            // captured.
            TakeAction.EnableScanButton(false);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.TakeAction_ConfirmDetails, container, false);
            mPrintBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.layout_print_option);
            mPrintOption = mContentView.FindViewById<RadioGroup>(Resource.Id.PrintTypeGroup);
            mPrintOptionYes = mContentView.FindViewById<RadioButton>(Resource.Id.PrintNowRadio);
            mPrintOptionNo = mContentView.FindViewById<RadioButton>(Resource.Id.PrintLaterRadio);
            // Process data is read here as well, so a check event fired before the first resume
            // already has mProcessData to update.
            mProcessData = TakeAction.GetProcessData();
            // Subscribed once per created view; checking a button from code, as
            // HandlePrintBlockVisibility does, also raises this event.
            mPrintOption.CheckedChange += MPrintTypeGroup_CheckedChange;
            mPrintError = mContentView.FindViewById<TextView>(Resource.Id.PrintOptionErrorTv);
            mTrackingIdBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.layout_trackingid);
            // Only the summary screen shows a tracking number, because one exists only after the
            // package has been submitted.
            mTrackingIdBlock.Visibility = ViewStates.Gone;
            mPPATNID = mContentView.FindViewById<TextView>(Resource.Id.tv_ppatnid);
            mNumberScannedPackages = mContentView.FindViewById<TextView>(Resource.Id.tv_no_scanned_packages);
            return mContentView;
        }

        /// <summary>
        /// Since this is an async void handler, the bool that PerformPPATNSubmit returns is
        /// discarded; that method logs its own exceptions instead of letting them escape.
        /// </summary>
        async void MSubmit_Click(object sender, EventArgs e)
        {
            // A CheckedRadioButtonId of -1 means no option is selected. When printing is
            // supported, submission is blocked until the user picks one.
            if (Utility.IsAPSupportsPrinting() && mPrintOption.CheckedRadioButtonId == -1)
            {
                mPrintError.Visibility = ViewStates.Visible;
            }
            else
            {
                // Printing now to a ZPL label printer without Wi-Fi ends the tap here. Nothing is
                // submitted and no message is shown.
                if (mProcessData.mScannedPackagesList[0].DoPrint &&
                                Utility.GetPrinterLabelFormat() == LabelFormat.Zpl &&
                                !App.Container.Resolve<INetworkHelper>().IsConnectedToWifi())
                {
                    return;
                }

                await PerformPPATNSubmit();
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            // Reloaded on every resume so that a ProcessData replaced through TakeAction by
            // another screen is picked up before the fields are filled.
            TakeAction.SetPopIsRequired(false);
            SetTextForSyncTimer(mContentView);
            mProcessData = TakeAction.GetProcessData();

            mPPATNID.Text = mProcessData.mScannedPackagesList[0].Barcode.Code;
            // This flow submits exactly one package, so the count is fixed.
            mNumberScannedPackages.Text = "1";

            HandlePrintBlockVisibility();

            mContinueButton = mContentView.FindViewById<Button>(Resource.Id.button_continue);
            mContinueButton.Text = Resources.GetString(Resource.String.ok);
            // Removing the handler before adding it keeps repeated resumes from stacking
            // subscriptions, which would otherwise submit once per subscription on a single tap.
            mContinueButton.Click -= MSubmit_Click;
            mContinueButton.Click += MSubmit_Click;
        }

        private void MPrintTypeGroup_CheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            // Invisible rather than Gone hides the error text but keeps its space, so the layout
            // does not jump when the error toggles.
            if (mPrintOption.CheckedRadioButtonId == -1)
            {
                mPrintError.Visibility = ViewStates.Visible;
            }
            else
            {
                mPrintError.Visibility = ViewStates.Invisible;
            }

            // Any other id, including -1 when the group is cleared, leaves DoPrint as it was.
            int buttonIndex = e.CheckedId;
            switch (buttonIndex)
            {
                case Resource.Id.PrintLaterRadio:
                    mProcessData.mScannedPackagesList[0].DoPrint = false;
                    break;
                case Resource.Id.PrintNowRadio:
                    mProcessData.mScannedPackagesList[0].DoPrint = true;
                    break;
            }
        }

        private async Task<bool> PerformPPATNSubmit()
        {
            // The sync context is set to Submit before the network call, and the code never resets
            // it.
            App.Container.Resolve<ISyncContext>().SetContext(SyncContext.Submit);
            ScanResp lScanResp = null;
            try
            {
                mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.AP_CREATEPPT_RESPMSG));
                mProgressDialog.Show();

                ICustomerDropOffManager lCustomerDropOffManager = App.Container.Resolve<ICustomerDropOffManager>();
                lScanResp = await lCustomerDropOffManager.SubmitppATNPackage(mProcessData.mScannedPackagesList[0]);

                // On the exception path this line is skipped, so the catch block dismisses the
                // progress dialog instead.
                mProgressDialog.Dismiss();
                if (lScanResp != null && lScanResp.IsSuccessResponse)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "PPATNDetailsFragment-> PerformPPATNSubmit: Response is success. Triggering Incremental sync");
                    // The sync is started on the thread pool and not awaited, so it runs alongside
                    // the alert or navigation below.
                    Task.Run(() => TakeAction.PerformIncrementalSyncAndUpdateRetryTimer("INCREMENTAL_SYNC"));

                    // The list is replaced by a new one holding only the first package, so later
                    // screens see exactly one entry.
                    List<ScanDetails> pScanDetailsList = new List<ScanDetails>();
                    pScanDetailsList.Add(mProcessData.mScannedPackagesList[0]);
                    mProcessData.mScannedPackagesList = pScanDetailsList;
                    mProcessData.mScanResp = lScanResp;

                    ValidateLCOForPackageAndNavigate();
                }
                else
                {
                    // Picks the alert text. If the network is down and NetworkHelper reports the
                    // APMC sync threshold exceeded, the fixed offline message is used. In every
                    // other case the server's ErrorMessage is used, or an empty string when there
                    // is no response or no message.
                    string deviceErrorMessage = string.Empty;
                    if (!IsNetworkAvailable())
                    {
                        NetworkHelper lNetworkHelper = new NetworkHelper();
                        if (lNetworkHelper.IsAPMCThresholdLimitExceedsForSync())
                        {
                            deviceErrorMessage = Utility.getAPMCOfflineErrorMessage();
                        }
                        else
                        {
                            deviceErrorMessage = (lScanResp != null) && !string.IsNullOrEmpty(lScanResp.ErrorMessage) ? lScanResp.ErrorMessage : string.Empty;
                        }
                    }
                    else
                    {
                        deviceErrorMessage = (lScanResp != null) && !string.IsNullOrEmpty(lScanResp.ErrorMessage) ? lScanResp.ErrorMessage : string.Empty;
                    }

                    CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                    AlertDialog.SetupTitle(Resources.GetString(Resource.String.failed_alert_title));
                    AlertDialog.SetupMessage(deviceErrorMessage);
                    AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.ok), (senderAlert, args) =>
                        {
                            AlertDialog.Dismiss();
                        });
                    AlertDialog.Create();
                    AlertDialog.Show();
                }
            }
            catch (Exception e)
            {
                // On an exception the method returns false, and only a log entry is written; no
                // alert is shown.
                lScanResp = null;
                mProgressDialog?.Dismiss();
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, e, "PerformPPATNSubmit Failed in PPATNDetailsFragment");
            }
            // True only when a response came back and it reports success.
            return lScanResp != null && lScanResp.IsSuccessResponse;
        }

        private void ValidateLCOForPackageAndNavigate()
        {
            CustomAlertDialog mAlertDialog;
            using (IBarcodeValidator barcodeValidator = App.Container.Resolve<IBarcodeValidator>())
            {
                // If a configured LCO message exists, an alert is shown first and printing and
                // navigation wait for its OK button. Otherwise both happen right away.
                string configedMsg = Utility.GetLCOMessageForTrackingNo(mProcessData.mScanResp.PackageInfos, false);
                if (!string.IsNullOrEmpty(configedMsg))
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "showing LCO alert");

                    // The resource text has its {TRACKING_NUMBER_TOKEN} placeholder replaced by
                    // the tracking number of the first package info in the response.
                    string lcoTrackingMsg = Resources.GetString(Resource.String.multiple_pickup_msg).Replace("{TRACKING_NUMBER_TOKEN}", mProcessData.mScanResp.PackageInfos[0].TrackingNo);
                    mAlertDialog = new CustomAlertDialog(Activity);
                    mAlertDialog.SetupTitle(Resources.GetString(Resource.String.failed_alert_title));
                    mAlertDialog.SetupMessage(lcoTrackingMsg);
                    mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.ok), (sender, argmts) =>
                    {
                        mAlertDialog.Dismiss();
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Dismissed LCO alert");
                        // Printing is started before the process data is saved and the summary is
                        // opened, and navigation still happens if printing fails.
                        if (mProcessData.mScannedPackagesList[0].DoPrint)
                        {
                            ProcessPrint();
                        }

                        // Saving the updated data before navigating lets the summary screen read
                        // mScanResp for the tracking number and pickup date.
                        TakeAction.SetProcessData(mProcessData);
                        TakeAction.NavigateToView(EFragmentIdentifier.PPATNSummary, "");
                    });
                    mAlertDialog.Create();
                    mAlertDialog.Show();
                }
                else
                {
                    if (mProcessData.mScannedPackagesList[0].DoPrint)
                    {
                        ProcessPrint();
                    }

                    TakeAction.SetProcessData(mProcessData);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Navigating to summary screen");
                    TakeAction.NavigateToView(EFragmentIdentifier.PPATNSummary, "");
                }
            }
        }

        public void ProcessPrint()
        {
            try
            {
                List<string> printimgList = new List<string>();
                // For each package info, its label image and then its packing slip image are
                // collected, skipping nulls. Example: infos A (label, slip) and B (label only)
                // give [A.label, A.slip, B.label].
                if (mProcessData.mScanResp.PackageInfos != null && mProcessData.mScanResp.PackageInfos.Count() > 0)
                {
                    foreach (PackageInfoDtls NewPkgInfo in mProcessData.mScanResp.PackageInfos)
                    {
                        if (NewPkgInfo.LabelImage != null)
                        {
                            printimgList.Add(NewPkgInfo.LabelImage);
                        }

                        if (NewPkgInfo.PackingSlipImage != null)
                        {
                            printimgList.Add(NewPkgInfo.PackingSlipImage);
                        }
                    }
                }

                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Initiating Printing");
                // Print is called even when the list is empty, for example when the response has
                // no package infos.
                Print(Activity, "PPATNPrint", printimgList);
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the caller continues to navigation regardless.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "ProcessPrint Failed in PPATNDetailsFragment");
            }
        }

        private void HandlePrintBlockVisibility()
        {
            if (Utility.IsAPSupportsPrinting())
            {
                mPrintBlock.Visibility = ViewStates.Visible;

                // The default is applied only when nothing is checked, so a "print later" choice
                // survives later resumes while the view exists. Setting Checked also fires
                // MPrintTypeGroup_CheckedChange, which sets DoPrint to true as well.
                if (mPrintOption.CheckedRadioButtonId == -1)
                {
                    mPrintOptionYes.Checked = true;
                    mProcessData.mScannedPackagesList[0].DoPrint = true;
                }
            }
            else
            {
                mPrintBlock.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Passes this fragment's root view to the base class so the sync time label inside it is
        /// updated.
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }
    }
}
