/*
 * Runs the activity's full and incremental data syncs through oSyncManager and reacts to each
 * result by scheduling the next sync timer, updating the UI, or showing an error. A full sync also
 * downloads messages and then starts or stops the smart-pickup and close-poly-bag download timers
 * to match the access point profile. The UI-driven full sync wraps PerformFullSync and posts all
 * view work to the UI thread. The incremental sync runs on the thread pool and handles its result
 * in a continuation. On failure paths, oSyncManager.IsSyncPerformingStatus is set back to false;
 * the incremental success path clears it too.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class HomeActivity : Base.BaseActivity, Utils.ITakeAction, AndroidX.Fragment.App.FragmentManager.IOnBackStackChangedListener, Android.Content.IDialogInterfaceOnDismissListener
    {        
        /// <summary>
        /// Runs a full sync and returns the sync response, or null if the sync call itself threw.
        /// The isAuto argument is not read here; the caller decides retry scheduling.
        /// </summary>
        async Task<Entity.service.Sync.BaseResponse> PerformFullSync(bool isAuto)
        {
            try
            {
                // This is declared outside the inner try so that a response already received
                // survives a later failure. For example, if the sync succeeds but the message
                // download throws, the inner catch logs the error and the real response is still
                // returned.
                Entity.service.Sync.BaseResponse syncresponse = null;
                try
                {
                    // The same sync call is used by PerformIncrementalSync with false; true is
                    // what makes this the full variant.
                    syncresponse = await oSyncManager.PerformManualSync(true);
                    await App.Container.Resolve<Interface.IMessageManager>()?.DownloadAndSaveMessages(false);

                    // The timer checks below run only after a successful sync and message
                    // download, because any exception before this point jumps to the inner catch.
                    App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.DEBUG, "AP Pickup Type validation started after AP Profile Refresh.");
                    #region Start Stop Timers
                    // Missing access point details count as not SMART, so a null profile stops a
                    // running smart-pickup timer. The four cases are: SMART and timer off starts
                    // it; SMART and timer on leaves it; not SMART and timer on stops it; not SMART
                    // and timer off does nothing.
                    if (Utility.GetAccessPointDetails() != null && Utility.GetAccessPointDetails().PickupType == "SMART")
                    {
                        if (Utility.IsSmartPickupDownloadTimerEnabled)
                            App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.DEBUG, "Access Point is already Smart Pickup enabled.");
                        else
                        {
                            App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.DEBUG, "Access Point has become Smart Pickup enabled after AP Profile Refresh.");
                            StartSmartPickupDownloadTimer(SMART_PICKUP_DOWNLOAD_INTERVAL);
                        }
                    }
                    else
                    {
                        if (Utility.IsSmartPickupDownloadTimerEnabled)
                        {
                            App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.DEBUG, "Access Point has become Smart Pickup disabled after AP Profile Refresh.");
                            // When smart pickup is switched off, the visibility and drop-off flags
                            // are reset together with the timer, so stale smart-pickup state is
                            // not left behind.
                            StopSmartPickupDownloadTimer();
                            Utility.SmartPickupVisibility = false;
                            Utility.IsDropOffProcessedWithCurrentScheduledDate = false;
                        }
                        else
                            App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.DEBUG, "Access Point is already Smart Pickup disabled.");
                    }

                    // This uses the same start/stop pattern as smart pickup, keyed on
                    // IsConsolidationReturnsSupported. Null details again count as unsupported.
                    if (Utility.GetAccessPointDetails() != null && Utility.GetAccessPointDetails().IsConsolidationReturnsSupported)
                    {
                        if (Utility.IsClosePolyBagDownloadTimerEnabled)
                            App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.DEBUG, "Close Poly Bag timer is already running");
                        else
                        {
                            App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.DEBUG, "Close Poly Bag timer is not running.");
                            StartClosePolyBagDownloadTimer(CLOSE_POLYBAG_DOWNLOAD_INTERVAL);
                        }
                    }
                    else
                    {
                        if (Utility.IsClosePolyBagDownloadTimerEnabled)
                        {
                            App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.DEBUG, "Close Poly Bag timer is already running so Stop Close Poly Bag Download Tiemr");
                            StopClosePolyBagDownloadTimer();
                        }
                        else
                            App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.DEBUG, "Close Poly Bag timer is already disabled.");
                    }
                    #endregion Start Stop Timers
                }
                catch (Exception eee)
                {
                    App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.ERROR, eee, "PerformFullSync", "Message Full Download Failed");
                    // The busy flag is cleared so that a later sync is not blocked after a
                    // failure.
                    oSyncManager.IsSyncPerformingStatus = false;
                }
                return syncresponse;
            }
            catch (Exception ee)
            {
                App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.ERROR, ee, "PerformFullSync");
                // The outer catch covers anything thrown outside the inner try, and returns null
                // so that callers treat it as a failed sync.
                oSyncManager.IsSyncPerformingStatus = false;
                return null;
            }
        }

        /// <summary>
        /// Starts an incremental sync in the background and returns at once. Results are handled in
        /// the ContinueWith, and syncType is used only in log text.
        /// </summary>
        void PerformIncrementalSync(string syncType)
        {
            var oIncrementalSyncResponseTask = System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {
                    // Delay to wait for N/W to be available on Device Unlock
                    if (IsDeviceUnlockTriggered)
                    {
                        App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.DEBUG, "PerformIncrementalSync-> Delay of 4 seconds started before performing sync");
                        // IsDeviceUnlockTriggered is cleared after the wait, so only the first
                        // sync after an unlock pays the 4-second delay.
                        await Delay(4 * 1000);
                        IsDeviceUnlockTriggered = false;
                        App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.DEBUG, "PerformIncrementalSync-> Delay of 4 seconds ended and sync is starting");
                    }

                    return await oSyncManager.PerformManualSync(false);
                }
                catch (Exception ee)
                {
                    // Exceptions are handled inside the task, so the task completes with null
                    // rather than faulting. A retry timer is scheduled here, and the continuation
                    // then takes its null branch and only logs.
                    App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.ERROR, ee, "PerformIncrementalSync", Environment.NewLine + "SyncLog: <----------------IncrementalSync failed------------------->");
                    oSyncManager.IsSyncPerformingStatus = false;
                    this.initiateSyncTimer(m30MinNextIncrementalSyncRetryIn15Minutes, "INCREMENTAL_SYNC");
                    return null;
                }
            }).ContinueWith(x => 
            {
                if (this != null)
                {
                    #region sync response ContinueWith
                    try
                    {
                        // A null Result covers both the exception path above and a null response
                        // from the sync manager. In either case the continuation only logs, and
                        // the retry timer, if any, has already been set.
                        if (x != null && x.Result != null)
                        {
                            if (!x.Result.IsSuccessResponse)
                            { 
                                try
                                {
                                    App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.DEBUG, "SyncLog:" + syncType + " Incremental Sync Failed", LogNetworkStatus());

                                    // On clock drift, the alert is shown only the first time.
                                    // After that, only the home fragment's alert views are
                                    // refreshed, and the scanner is disabled on Zebra or Belretia
                                    // devices.
                                    if (Utility.IsDeviceTimeDiffDetected)
                                    {
                                        // IsDateTimeEnabled stays true until a later successful
                                        // sync clears it.
                                        IsDateTimeEnabled = true;

                                        if (!IsDateTimeAlertShown)
                                            ShowDeviceTimeDiffAlerts();
                                        else
                                            this.RunOnUiThread(() =>
                                            {
                                                // Fragment and view access happens inside
                                                // RunOnUiThread because this continuation is
                                                // scheduled without a UI scheduler.
                                                var homeFragment = SupportFragmentManager.FindFragmentByTag("HOME_FRAGMENT") as Fragments.HomeFragment;

                                                if (homeFragment != null)
                                                {
                                                    homeFragment.UpdateAlertViews(IsDateTimeEnabled);

                                                    if(Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                                                        DisableScannerDevice();
                                                }
                                            });
                                    }

                                    // The failure retry uses
                                    // m30MinNextIncrementalSyncRetryIn15Minutes unless
                                    // Utility.DoNotRetry is set, in which case it falls back to
                                    // the normal repeat interval.
                                    if (!Utility.DoNotRetry)
                                        this.initiateSyncTimer(m30MinNextIncrementalSyncRetryIn15Minutes, "INCREMENTAL_SYNC");
                                    else
                                        this.initiateSyncTimer(m30MinNextIncrementalSyncRepeatTime, "INCREMENTAL_SYNC");
                                }
                                catch (Exception cc)
                                {
                                    App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.ERROR, cc, "PerformIncrementalSync response handle Failed");
                                    // If handling the failure throws, no timer may have been
                                    // scheduled, but the busy flag is still cleared.
                                    oSyncManager.IsSyncPerformingStatus = false;
                                }
                            }
                            else
                            {
                                // A successful sync clears the clock-drift state set on the
                                // failure path.
                                IsDateTimeEnabled = false;

                                App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.DEBUG, "SyncLog: Success " + syncType + " Incremental Sync and Init Next Repeat, NetworkAvaialbilty: " + IsNetworkAvailable());

                                // On success the repeat timer is used, not the retry timer, so the
                                // next sync follows the regular schedule.
                                this.initiateRepeatSyncTimer(m30MinNextIncrementalSyncRepeatTime, "INCREMENTAL_SYNC");

                                this.RunOnUiThread(() => {
                                    try
                                    {
                                        // RefreshSyncTime is called only on a fragment that is
                                        // both added and visible, which avoids touching a detached
                                        // fragment's views.
                                        if (this.CurrentFragment != null && this.CurrentFragment.IsVisible && this.CurrentFragment.IsAdded)
                                            this.CurrentFragment.RefreshSyncTime();

                                        if(mNavigationView != null)
                                            UpdateHamburgerActions(mNavigationView);

                                        if(Utility.IsAnyPendingPackageToUploadForConsolidate())
                                            this.Show_ToastMessage(Resources.GetString(Resource.String.PendingUploadsMessage), true);

                                        // Retry 'Uploaded but Failed Call' API calls in new Thread

                                        System.Threading.Tasks.Task.Run(async () =>
                                        {
                                            // This work runs on a separate pool task so that
                                            // retrying failed consolidation API calls does not
                                            // block the UI thread. A null manager skips the retry.
                                            Interface.IConsolidationManager consolidationManager = App.Container.Resolve<Interface.IConsolidationManager>();

                                            if (consolidationManager != null)
                                                consolidationManager.RetryFailedAPICallsAndUpdateDB();
                                        });
                                    }
                                    catch (Exception ue)
                                    {
                                        App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.ERROR, ue, "PerformIncrementalSync  RefreshSync UI Update Failed");
                                    }
                                });

                                // RunOnUiThread only posts the UI work from this thread, so the
                                // flag may be cleared before that UI refresh has run.
                                oSyncManager.IsSyncPerformingStatus = false;
                            }
                        }
                        else
                            App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.DEBUG, "PerformIncrementalSync Network Available Operation Failed due to timeout");
                    }
                    catch (Exception cc)
                    {
                        App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.ERROR, cc, "PerformIncrementalSync Network Available Operation Failed");
                    }
                    #endregion sync response ContinueWith
                }
                else
                    App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.DEBUG, "SyncLog: Exception Caused on Activity null, NetworkAvaialbilty: " + IsNetworkAvailable());
            });
        }

        /// <summary>
        /// This is async void, so every exception must be caught here; an uncaught one would not
        /// reach any caller. It dismisses the progress dialog, runs the full sync on the thread
        /// pool, and then reports the result.
        /// </summary>
        async void PerformFullSyncFromUI(bool isAuto)
        {
            try
            {
                mProgressDialog.Dismiss();
                await Task.Run(async () =>
                {
                    // PerformFullSync returns null when the sync threw, and that null is handled
                    // below as a failure.
                    var x = await PerformFullSync(false);
                    if (this != null)
                    {
                        this.RunOnUiThread(() => {
                            // The scanner is disabled on Zebra or Belretia devices after every
                            // full sync, whatever the result.
                            if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                                this.DisableScannerDevice();
                        });

                        if (x != null && x.IsSuccessResponse)
                        {
                            RunOnUiThread(() =>
                            {
                                // On success the activity restarts only if the home fragment found
                                // by TAG_BACK_HOME is present; otherwise nothing further happens.
                                var fragment = SupportFragmentManager.FindFragmentByTag(GetString(Resource.String.TAG_BACK_HOME)) as Fragments.HomeFragment;

                                if (fragment != null)
                                    RestartActivity();
                            });
                        }
                        else
                        {
                            // The error text is chosen in two steps. If the response has a
                            // non-empty ErrorMessage, the ErrorCode is localized. If that yields
                            // null, or x was null, the generic user-friendly message is used
                            // instead.
                            string localizedErrorMessage = null;
                            if (x != null && !string.IsNullOrEmpty(x.ErrorMessage))
                                localizedErrorMessage = this.GetLocalizedText(x.ErrorCode, false);
                            if (localizedErrorMessage == null)
                                localizedErrorMessage = Utility.getUserFriendlyExceptionMessage();
                            this.RunOnUiThread(() =>
                            {
                                try
                                {
                                    mProgressDialog.Dismiss();

                                    CustomControl.CustomAlertDialog AlertDialog = new CustomControl.CustomAlertDialog(this);
                                    AlertDialog.SetupTitle(Resources.GetString(Resource.String.DALSALORAccessPointText));

                                    var errormessage = Utility.GetApplicationExceptionMessage();

                                    AlertDialog.SetupMessage(localizedErrorMessage);

                                    // Retry timers are set only when the user taps OK, so an
                                    // unacknowledged dialog schedules nothing.
                                    AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.OKText), (senderAlert, args) =>
                                    {
                                        // A manual full sync (isAuto false) schedules no timers on
                                        // failure. An automatic one retries via
                                        // m24HrNextFullSyncRetryIn15Minutes unless DoNotRetry is
                                        // set.
                                        if (isAuto)
                                        {
                                            if (!Utility.DoNotRetry)
                                                this.initiateSyncTimer(m24HrNextFullSyncRetryIn15Minutes, "FULL_SYNC");
                                            else
                                                this.initiateSyncTimer(m30MinNextIncrementalSyncRepeatTime, "FULL_SYNC");

                                            // The incremental repeat timer is added only when
                                            // mFirstTimeSyncFlag is false.
                                            if (!mFirstTimeSyncFlag)
                                                this.initiateRepeatSyncTimer(m30MinNextIncrementalSyncRepeatTime, "INCREMENTAL_SYNC");
                                        }
                                        AlertDialog.Dismiss();
                                    });

                                    AlertDialog.Create();
                                    AlertDialog.Show();
                                }
                                catch (Exception ee)
                                {
                                    App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.ERROR, ee, "PerformFullSync", "Full sync failed.");
                                }
                            });
                        }
                    }
                });
            }
            catch (Exception ee)
            {
                // This catches failures from dismissing the dialog or from the awaited task.
                // Exceptions inside RunOnUiThread callbacks are not caught here; they have their
                // own handling.
                App.Container.Resolve<Interface.ILogger>().Log(Interface.LogLevel.ERROR, ee, "PerformFullSync");
            }
        }
    }
}
