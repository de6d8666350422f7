/*
 * Shows the packages a customer is dropping off, keeps the counter badge and submit button in step
 * with that list, and submits it. The scanned list lives in a shared ProcessData object from
 * TakeAction; OnActivityCreated binds the adapter to it, and OnResume, UpdateData and
 * UpdateScannedList re-read or replace it and refresh the counter. Submitting sets the DropOff
 * sync context, sends the list through the drop-off manager and starts an incremental sync in the
 * background. The response then runs through ValidateAndShowAlertPopup (offline notice, then
 * pickup-date notice) into ValidateLCOForPackageAndNavigate, which may show an LCO message before
 * going to the complete screen or Home. If submission throws, the alerts are skipped and the LCO
 * check runs with a failed result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Manager;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using App = DALSALOR.AccessPoint.RetailApp.App;
using Java.Lang;
using EventHandler = System.EventHandler;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// The adapter is built with this instance as its IAdapterAction, so list changes made in the
    /// adapter come back through this fragment.
    /// </summary>
    public class CustomerDropOffFragment : BaseFragment, IAdapterAction
    {
        private View rootView;
        private View emptyView;
        private TextView mScannedPackagecount;
        /// <summary>
        /// Shared process state from TakeAction. It is reloaded in OnActivityCreated, OnResume and
        /// UpdateData, so other screens' changes to it are picked up.
        /// </summary>
        private ProcessData mProcessData;
        private TextView mTxtLabellessReturn;
        private RecyclerView scannedPackagesRV;
        private ScannedPackagesRVAdapter adapter;
        private CustomProgressDialog mProgressDialog;
        private Button mSubmit;

        private bool IsWhiteListErrorPopupShown = false;
        /// <summary>
        /// Guards the offline branch of ValidateAndShowAlertPopup. Setting it to true makes the
        /// recursive call fall through to the pickup-date and navigation branch. SubmitScans resets
        /// it to false on each submit.
        /// </summary>
        private bool IsIncrementalSyncErrorPopupShown = false;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            rootView = inflater.Inflate(Resource.Layout.fragment_CustomerDropOff, container, false);
            scannedPackagesRV = rootView.FindViewById<RecyclerView>(Resource.Id.scannedPackagesRV);
            mSubmit = rootView.FindViewById<Button>(Resource.Id.btnSubmit);
            emptyView = rootView.FindViewById<TextView>(Resource.Id.txtEmpty);
            mTxtLabellessReturn = rootView.FindViewById<TextView>(Resource.Id.txtLabellessReturn);
            mTxtLabellessReturn.Text = Resources.GetString(Resource.String.label_LabellessReturn) + " >>";
            mTxtLabellessReturn.Visibility = ViewStates.Visible;

            // In demo mode the labelless return list opens without a network check. Otherwise it
            // opens only when a network is available; offline, an alert is shown instead.
            mTxtLabellessReturn.Click += (c, d) =>
            {
                if (App.IsDemoRunning)
                {
                    TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_ShipperList, "");
                }
                else
                {
                    if (IsNetworkAvailable())
                        TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_ShipperList, "");
                    else
                        this.HandleAlertResponse(Resources.GetString(Resource.String.label_LabellessReturn_MaximumPackagesLimit_POP_Message));
                }
            };

            RecyclerViewLinearLayoutManager mLayoutManager = new RecyclerViewLinearLayoutManager(Activity);
            mLayoutManager.Orientation = LinearLayoutManager.Vertical;
            scannedPackagesRV.SetLayoutManager(mLayoutManager);

            // Taps that come too soon after the last accepted tap are dropped. lastClickTime is
            // updated only after the check passes, so a quick second tap cannot start a second
            // submission.
            mSubmit.Click += async (sender, e) =>
            {
                // Re-Processing the users click on the button
                if (UtilityHelper.IsReprocessingClick(lastClickTime))
                {
                    return;
                }

                lastClickTime = SystemClock.ElapsedRealtime();

                // Invoking Submit request serivce
                await SubmitScans();
            };
            mScannedPackagecount = rootView.FindViewById<TextView>(Resource.Id.txtScanCounter);

            var applicationTimeZoneNameTextview = (TextView)rootView.FindViewById(Resource.Id.applicationTimeZoneName);
            // In demo mode the sync-time slot shows a red demo label instead of the next refresh
            // time.
            if (App.IsDemoRunning)
            {
                applicationTimeZoneNameTextview.Text = GetString(Resource.String.label_Demo);
                applicationTimeZoneNameTextview.SetTextColor(Color.Red);
                // GetDimension returns pixels, and dividing by density turns them into the unit
                // passed as Sp. For example, 36 px at density 2 becomes a text size of 18.
                applicationTimeZoneNameTextview.SetTextSize(ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.demotext_textsize_weight) / Resources.DisplayMetrics.Density);
            }
            else
            {
                // If there is no next refresh time (empty string), the label is left blank instead
                // of showing the prefix alone.
                applicationTimeZoneNameTextview.Text = Utility.GetNextRefreshTime() != string.Empty ? string.Format(Resources.GetString(Resource.String.label_NextSync) + " {0}", Utility.GetNextRefreshTime()) : string.Empty;
                applicationTimeZoneNameTextview.SetTextColor(new Color(Activity.GetColor(Resource.Color.yellow)));
                applicationTimeZoneNameTextview.SetTextSize(ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.synctext_textsize_weight) / Resources.DisplayMetrics.Density);
            }
            return rootView;
        }

        /// <summary>
        /// Runs the whole submit. It shows progress, awaits the manager call, starts a background
        /// sync, then hands the response to the popup and navigation chain. It returns whether the
        /// server reported success, or false if anything threw.
        /// </summary>
        private async Task<bool> SubmitScans()
        {
            // The sync context is set to DropOff before the request, so the work that follows runs
            // under that context.
            App.Container.Resolve<ISyncContext>().SetContext(SyncContext.DropOff);
            bool isDropOffScanSuccess = false;
            try
            {
                mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.label_progressMessage_LoggingIn));
                mProgressDialog.Show();

                var response = await HandleSubmitScanFlow();

                // The incremental sync is not awaited, so the popups and navigation below do not
                // wait for it.
                _ = Task.Run(() => TakeAction.PerformIncrementalSyncAndUpdateRetryTimer("INCREMENTAL_SYNC", false));

                //Making sure the progress dialog is dismissed before navigating to complete screen
                mProgressDialog.Dismiss();
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Dismissed progressDialog");
                // Success is taken from the response itself, not from the absence of an exception.
                isDropOffScanSuccess = response.IsSuccessResponse;
                //Active the popup flag when user came back to the screen
                IsIncrementalSyncErrorPopupShown = false;
                // All later navigation starts here. See ValidateAndShowAlertPopup for how the
                // offline notice and the pickup-date notice are sequenced.
                ValidateAndShowAlertPopup(response, isDropOffScanSuccess);
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "EventLog:CustomerDropOffFragment Submited , NetworkAvaialbilty: " + IsNetworkAvailable());
            }
            catch (System.Exception ex)
            {
                // An exception from the request or from the popup chain ends up here. The
                // null-conditional covers a failure before the dialog was created. Navigation then
                // treats the submit as failed, so it ends at Home after any LCO message.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "SubmitScans Failed in CustomerDropOffFragment");
                mProgressDialog?.Dismiss();
                ValidateLCOForPackageAndNavigate(false);
            }

            return isDropOffScanSuccess;

        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            // The adapter is given the list instance held at this moment. Later replacements reach
            // it only through UpdateData.
            mProcessData = TakeAction.GetProcessData();
            adapter = new ScannedPackagesRVAdapter(mProcessData.mScannedPackagesList, this);
            adapter.CurrentFragment = EFragmentIdentifier.CustomerDropOff;
            adapter.ItemClick += Adapter_ItemClick;
            scannedPackagesRV.AddItemDecoration(new DALSALOR.AccessPoint.RetailApp.Droid.Utils.DividerItemDecoration(Activity));
            scannedPackagesRV.SetAdapter(adapter);
        }

        private void Adapter_ItemClick(object sender, int pos)
        {

        }

        public override void OnResume()
        {
            base.OnResume();
            // The process data is re-read because other fragments may have changed the scanned
            // list while this one was paused.
            mProcessData = TakeAction.GetProcessData();
            //Making sure it's enabled when we switched back and forth from scanner fragment and also turning off any barcodes using in scan fragment
            // while navigating away from the screen  and coming back again to scan
            if ((!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia()))
            {
                TakeAction.EnableScanButton(true);
            }
            else
            {
                TakeAction.EnableKeyInButton(true);
            }
            this.UpdatePackageCounter();
            var manager = App.Container.Resolve<ILabellessReturnManager>();
            var result = manager.GetShipperList();
            var isFromSmartScan = this.mProcessData.IsFromSmartScan;
            // The labelless return link is hidden and made unclickable when there are no shippers,
            // or when this flow came from smart scan.
            if (result == null || result.Count() == 0 || isFromSmartScan == true)
            {
                mTxtLabellessReturn.Visibility = ViewStates.Gone;
                mTxtLabellessReturn.Clickable = false;
            }
            else
            {
                mTxtLabellessReturn.Visibility = ViewStates.Visible;
                mTxtLabellessReturn.Clickable = true;
            }
        }

        public override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Passes this fragment's root view to the base overload that redraws the sync time.
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(rootView);
        }

        /// <summary>
        /// A non-empty list gets the filled badge with its count (three packages show "3"), hides
        /// the empty text and turns on the pop-required flag. A null or empty list shows "0" with
        /// the empty badge and turns the flag off. In both cases the submit button state is
        /// recomputed afterwards.
        /// </summary>
        private void UpdatePackageCounter()
        {
            if (mScannedPackagecount != null && mProcessData != null && mProcessData.mScannedPackagesList != null && mProcessData.mScannedPackagesList.Count > 0)
            {
                mScannedPackagecount.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.circle_background_filled_png));
                mScannedPackagecount.Text = mProcessData.mScannedPackagesList.Count.ToString();
                emptyView.Visibility = ViewStates.Invisible;
                TakeAction.SetPopIsRequired(true);
            }
            else if (mScannedPackagecount != null)
            {
                mScannedPackagecount.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.circle_background_empty));
                mScannedPackagecount.Text = "0";
                emptyView.Visibility = ViewStates.Visible;
                TakeAction.SetPopIsRequired(false);
            }
            UpdateDoneButtonState();
        }

        /// <summary>
        /// Reloads the shared process data and pushes its scanned list into the adapter, then
        /// refreshes the counter. The adapter is only touched once OnActivityCreated has created
        /// it.
        /// </summary>
        public void UpdateData(List<ScanDetails> data)
        {
            try
            {
                mProcessData = TakeAction.GetProcessData();
                if (mProcessData != null && adapter != null)
                {
                    adapter.updateData(mProcessData.mScannedPackagesList);
                    UpdatePackageCounter();
                }
            }
            catch (Java.Lang.Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "UpdateData Failed in CustomerDropOffFragment");
            }

        }

        /// <summary>
        /// Submit is enabled only while at least one package is in the list.
        /// </summary>
        private void UpdateDoneButtonState()
        {
            if (mScannedPackagecount != null && mProcessData.mScannedPackagesList != null && mProcessData.mScannedPackagesList.Count > 0)
            {
                mSubmit.Enabled = true;
                return;
            }

            mSubmit.Enabled = false;
        }

        /// <summary>
        /// A fresh manager is resolved for each submit. The using block disposes it only after the
        /// awaited call completes.
        /// </summary>
        private async Task<AccessPointService.DropOffResp> HandleSubmitScanFlow()
        {
            using (var validator = App.Container.Resolve<ICustomerDropOffManager>())
            {
                return await validator.SubmitScans(mProcessData.mScannedPackagesList);
            }
        }

        public void UpdateScannedList(object list)
        {
            // The "as" cast gives null for anything that is not a List<ScanDetails>, and the
            // counter then shows "0".
            mProcessData.mScannedPackagesList = list as List<ScanDetails>;
            this.UpdatePackageCounter();
            // Writes the new list back to TakeAction, so the shared copy matches what this
            // fragment shows.
            TakeAction.ReplaceCurrentList(mProcessData.mScannedPackagesList);
        }

        /// <summary>
        /// Builds one PackageInfoDtls per scanned barcode and asks Utility for an LCO message. With
        /// a message, the alert's OK button does the navigation. Without one, navigation happens at
        /// once. Success with tracking numbers in mBaseResponse opens the complete screen with the
        /// process data kept; any failure clears the data and resets to Home.
        /// </summary>
        private void ValidateLCOForPackageAndNavigate(bool isSubmitSuccess)
        {
            string LCOPopupMsg;
            using (var validator = App.Container.Resolve<IBarcodeValidator>())
            {
                List<PackageInfoDtls> trackingList = new List<PackageInfoDtls>();
                if (mProcessData.mScannedPackagesList != null && mProcessData.mScannedPackagesList.Count() > 0)
                {
                    foreach (ScanDetails mItem in mProcessData.mScannedPackagesList)
                    {
                        PackageInfoDtls packages = new PackageInfoDtls();
                        packages.TrackingNo = mItem.Barcode.Code;
                        trackingList.Add(packages);
                    }
                }

                LCOPopupMsg = Utility.GetLCOMessageForTrackingNo(trackingList, false);
                if (!string.IsNullOrEmpty(LCOPopupMsg))
                {
                    // Posted to the UI thread because this can be reached after an await or from
                    // the catch block in SubmitScans.
                    Activity.RunOnUiThread(() =>
                    {
                        // The LCO text is inserted where the token appears in the resource string.
                        string shipmentErrorMsg = Resources.GetString(Resource.String.dialog_MultiplePackageMessage).Replace("{TRACKING_NUMBER_TOKEN}", LCOPopupMsg);
                        var mAlertDialog = new CustomAlertDialog(Activity);
                        mAlertDialog.SetupTitle(Resources.GetString(Resource.String.dialog_AanErrorTitle));
                        mAlertDialog.SetupMessage(shipmentErrorMsg);
                        mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.label_Ok_text), (sender, argmts) =>
                        {
                            if (isSubmitSuccess)
                            {
                                if (mProcessData.mBaseResponse != null && mProcessData.mBaseResponse.TrackingNumbers != null && mProcessData.mBaseResponse.TrackingNumbers.Any())
                                {

                                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Pickup Date Ok Button Clicked Navigated to Receipt.");
                                    // The process data is stored before navigating, so the
                                    // complete screen can read mBaseResponse and its tracking
                                    // numbers.
                                    TakeAction.SetProcessData(mProcessData);
                                    TakeAction.NavigateToView(EFragmentIdentifier.CustomerDropOffComplete, "");
                                }
                                else
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Pickup Date Ok Button Clicked Navigated to Home.");
                                    TakeAction.ClearProcessData();
                                    TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
                                }
                            }
                            else
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Pickup Date Ok Button Clicked isSubmitSuccess boolean is false Navigated to Home.");
                                TakeAction.ClearProcessData();
                                TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
                            }
                            mAlertDialog.Dismiss();

                        });
                        mAlertDialog.Create();
                        mAlertDialog.Show();
                    });
                }
                else
                {
                    //navigate to receipt screen when trackingnumbers exists else skip this screen
                    if (isSubmitSuccess)
                    {
                        if (mProcessData.mBaseResponse != null && mProcessData.mBaseResponse.TrackingNumbers != null && mProcessData.mBaseResponse.TrackingNumbers.Any())
                        {

                            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Pickup Date not displayed  Naviagated to Complete/Receipt.");
                            TakeAction.SetProcessData(mProcessData);
                            TakeAction.NavigateToView(EFragmentIdentifier.CustomerDropOffComplete, "");
                        }
                        else if (CustomerDropOffManager.IsWhiteListedErrorExists)
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Pickup Date not displayed  Navigated to Complete.");
                            TakeAction.ClearProcessData();
                            TakeAction.NavigateToView(EFragmentIdentifier.CustomerDropOffComplete, "");
                        }
                        else
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Pickup Date  displayed. No whitelisted errors to show. Navigated to Home.");
                            TakeAction.ClearProcessData();
                            TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);

                        }
                    }
                    else
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Pickup Date not displayed isSubmitSuccess boolean is false  Navigated to Home.");
                        TakeAction.ClearProcessData();
                        TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
                    }
                }
            }
        }

        /// <summary>
        /// Sequences the post-submit notices. A failed submit made while offline first goes through
        /// the offline branch once. It sets IsIncrementalSyncErrorPopupShown and calls itself
        /// again, and that second call takes the pickup-date path.
        /// </summary>
        private void ValidateAndShowAlertPopup(AccessPointService.DropOffResp response, bool isSuccess)
        {
            try
            {
                // The offline branch runs only when the submit failed, no network is available and
                // the offline notice has not already been handled for this submit.
                if (isSuccess == false && IsIncrementalSyncErrorPopupShown == false && IsNetworkAvailable() == false)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "ValidateAndShowAlertPopup -> APMC offline case");
                    var networkHelper = new NetworkHelper();
                    // When the APMC threshold is exceeded, the user sees the offline message and
                    // the recursion waits for OK. Otherwise the recursion happens at once with no
                    // alert.
                    if (networkHelper.IsAPMCThresholdLimitExceedsForSync())
                    {
                        var desc = Utility.getAPMCOfflineErrorMessage();
                        var mAlertDialog = new CustomAlertDialog(Activity);
                        mAlertDialog.SetupTitle(Resources.GetString(Resource.String.dialog_AanErrorTitle));
                        mAlertDialog.SetupMessage(desc);
                        mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.label_Ok_text), (senderAlert, args) =>
                        {
                            mAlertDialog.Dismiss();
                            IsIncrementalSyncErrorPopupShown = true;
                            //Recursive call get into this method again and alert the user with failed status in 2 cases -> Whitelisterror or SM-Service failure
                            ValidateAndShowAlertPopup(response, isSuccess);
                        });
                        mAlertDialog.Create();
                        mAlertDialog.Show();
                    }
                    else
                    {
                        IsIncrementalSyncErrorPopupShown = true;
                        //Recursive call get into this method again and alert the user with failed status in 2 cases -> Whitelisterror or SM-Service failure
                        ValidateAndShowAlertPopup(response, isSuccess);
                    }
                }
                else
                {
                    // When the response has a scheduled pickup date, the response is stored and
                    // navigation continues only after the user acknowledges the date.
                    if (response.ScheduledPickupDate != null)
                    {
                        if (response.ScheduledPickupDate != null)
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "ValidateAndShowAlertPopup -> ScheduledPickupDate has value");
                            // The date is shown as a two-digit day, abbreviated month name and
                            // four-digit year.
                            var scheduledDate_MMYYYY = $"{response.ScheduledPickupDate:dd MMM yyyy}";
                            var popUpMessage = Resources.GetString(Resource.String.please_note_this_is_estimated_pickup_date_popup) + " " + Resources.GetString(Resource.String.pickup_date_format) + scheduledDate_MMYYYY;

                            var mAlertDialog = new CustomAlertDialog(Activity);
                            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.dialog_AanErrorTitle));
                            mAlertDialog.SetupMessage(popUpMessage);
                            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.label_Ok_text), (sender, argmts) =>
                            {
                                mProcessData.mBaseResponse = response;
                                ValidateLCOForPackageAndNavigate(isSuccess);
                                mAlertDialog.Dismiss();
                            });
                            mAlertDialog.Create();
                            mAlertDialog.Show();
                        }
                    }
                    else
                    {
                        // Without a pickup date, the response is stored and navigation continues
                        // straight away.
                        mProcessData.mBaseResponse = response;
                        ValidateLCOForPackageAndNavigate(isSuccess);
                    }
                }

            }
            catch (Java.Lang.Exception ex)
            {
                // Only the inner exception is written to the log.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, $"ValidateAndShowAlertPopup -> exception {ex.InnerException}");
            }
        }
    }
}
