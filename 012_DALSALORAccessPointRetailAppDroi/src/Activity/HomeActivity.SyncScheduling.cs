using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Content.Res;
using AndroidX.ViewPager.Widget;
using DALSALOR.AccessPoint.RetailApp.Interface;
using Android.Graphics;
using AndroidX.RecyclerView.Widget;
using AndroidX.Fragment.App;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using AndroidX.Core.Content;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Android.Media;
using AndroidX.AppCompat.Widget;
using Android.Preferences;
using Android.Content.PM;
using Xamarin.Essentials;
using AndroidX.AppCompat.App;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class HomeActivity : BaseActivity, ITakeAction, AndroidX.Fragment.App.FragmentManager.IOnBackStackChangedListener
    {
        #region Methods
        private string LogNetworkStatus()
        {
            return "NetworkAvailable: " + IsNetworkAvailable().ToString();
        }

        /// <summary>
        /// The incremental sync the screens ask for (HomeActivity.PerformSync.cs runs it through
        /// ISyncManager.PerformManualSync); intervalDelay only labels the log.
        /// </summary>
        public void PerformIncrementalSync(Boolean isAuto, int intervalDelay = 0)
        {
            String syncType = intervalDelay > 0 ? intervalDelay.ToString() + " minutes" : "Immediate";
            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "SyncLog: " + syncType + " Incremental Sync ", LogNetworkStatus());
            PerformIncrementalSync(syncType);
        }

        public void SetCheckForAppUpdates(bool flag, string methodName)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, $"CheckLatestVersion is called with flag: {flag} and methodName: {methodName}.");
            try
            {
                if (flag)
                {
                    bool isLatestVersionChecked = false;
                    // The update check only runs when the fragment tagged "HOME_FRAGMENT" is
                    // visible, and only on devices outside the listed device groups.
                    var dashboardFragment = (SupportFragmentManager.FindFragmentByTag("HOME_FRAGMENT"));
                    App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, $"CheckLatestVersion fragment is null = {dashboardFragment == null}");
                    if (dashboardFragment != null)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, $"CheckLatestVersion fragment is Visible = {dashboardFragment.IsVisible}");
                        if (dashboardFragment.IsVisible)
                        {
                            if (!(Utility.IsZalneRiaDevice || Utility.IsZebraTC26Device || Utility.IsZebraTC25Device || Utility.IsDeviceBelongsToBelretia()
                                || Utility.IsDeviceBelongsToDrataLia() || Utility.IsDeviceBelongsEni() || Utility.IsDeviceBelongsToCasino() || Utility.IsDeviceBelongsEltetec()))
                            {
                                isLatestVersionChecked = true;
                                // The version check is started without being awaited, so any
                                // exception it throws is not caught by this method.
                                new Task(async () =>
                                {
                                    await UtilityHelper.CheckLatestVersion(this, null);
                                }).Start();
                                var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                                var editor = prefs.Edit();
                                // Once a check has been started, the pending-check flag is cleared
                                // so it does not run again.
                                editor.PutBoolean("CheckForAppUpdate", false);
                                editor.Apply();
                                App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, "CheckLatestVersion on Play Store is called on HomeActivty SetCheck for AppUpdates");
                            }
                        }
                    }
                    App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, $"CheckLatestVersion isLatestVersionChecked = {isLatestVersionChecked}");
                    // If no check ran, the pending flag is stored so a later call can try again. A
                    // call with flag false changes nothing.
                    if (!isLatestVersionChecked)
                    {
                        var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                        var editor = prefs.Edit();
                        editor.PutBoolean("CheckForAppUpdate", flag);
                        editor.Apply();
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "Error in HomeActivity_SetCheckForAppUpdates");
            }
        }

        public void ResetSync(Boolean isReset)
        {
            try
            {
                if (isReset)
                {
                    // Marking this as a new launch makes ValidateAndResetSync skip its
                    // elapsed-time checks, because ResetSync has already handled the first sync
                    // decisions for this launch.
                    mIsNewLaunch = true;
                    var oSyncManager = App.Container.Resolve<ISyncManager>();
                    {
                        if (oSyncManager != null)
                        {
                            var lastFullSyncTime = oSyncManager.GetLastFullSyncTime();
                            if (lastFullSyncTime != null)
                            {
                                var currentTime = DateTime.Now;
                                var millisec = currentTime.Subtract(lastFullSyncTime.Value).TotalMilliseconds;
                                // A last-sync time later than the current clock, for example after
                                // the device clock was changed, gives a negative difference. It is
                                // taken as an absolute value so the elapsed-time comparison still
                                // works.
                                if (millisec < 0)
                                {
                                    millisec = millisec * -1;
                                }

                                // Example: if the last full sync was 25 hours ago, that is more
                                // than 24 hours, so a full sync runs now. If it was 10 hours ago,
                                // the full-sync alarm is set for the remaining 14 hours and an
                                // immediate incremental sync runs instead.
                                if (millisec > m24HrNextFullSyncTime)
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "SyncLog:Started Performing 24 hr download.");
                                    // PerformFullSync returns once the background task is started,
                                    // so the "Ended" log and the update check below run before the
                                    // download has finished.
                                    PerformFullSync(true);
                                    App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "SyncLog:Ended 24 hr download process successfully.");
                                    SetCheckForAppUpdates(true, "PerformFullSync_ResetSync");
                                }
                                else
                                {
                                    initiateSyncTimer(m24HrNextFullSyncTime - (long)millisec, "FULL_SYNC");
                                    PerformIncrementalSync(true, 0);
                                }
                            }
                            else
                            {
                                // When no full sync has ever been recorded, a full sync runs as if
                                // the user had started it. If the device is offline, this shows
                                // the manual no-internet message.
                                mFirstTimeSyncFlag = true;
                                PerformFullSync(false);
                            }
                        }
                    }
                }
                else
                {
                    // Without a reset, both timers restart at their full lengths from now: a
                    // one-off full-sync alarm and a repeating incremental alarm.
                    initiateSyncTimer(m24HrNextFullSyncTime, "FULL_SYNC");
                    initiateRepeatSyncTimer(m30MinNextIncrementalSyncRepeatTime, "INCREMENTAL_SYNC");
                }
            }
            catch (Exception e)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.FATAL, e, "resetSync Failed");
            }
        }

        public void ValidateAndResetSync(Boolean isReset)
        {
            try
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, "SyncLog: Invoked ValidateAndResetSync with :isreset:" + isReset.ToString(), "newlaunch: " + mIsNewLaunch.ToString(), LogNetworkStatus());
                // The receiver delegate is created on demand, because alarms scheduled below need
                // it in place to act when they fire.
                if (OnSyncReceiveImpl == null)
                    InitRefreshAction();
                var oSyncManager = App.Container.Resolve<ISyncManager>();
                {
                    if (oSyncManager != null)
                    {
                        var lastIncrementalSyncTime = oSyncManager.GetLastIncrementalSyncTime();
                        if (lastIncrementalSyncTime != null)
                        {
                            var currentTime = DateTime.Now;
                            var millisec = currentTime.Subtract(lastIncrementalSyncTime.Value).TotalMilliseconds;
                            // Both elapsed-time checks are skipped for a new launch, leaving the
                            // scheduling to ResetSync.
                            if (!mIsNewLaunch)
                            {
                                if (millisec < 0)
                                {
                                    millisec = millisec * -1;
                                }

                                if (millisec > m30MinNextIncrementalSyncRepeatTime)
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, "SyncLog:ValidateAndResetSync Invoked Incremental Sync:isreset: " + isReset.ToString(), "newlaunch: " + mIsNewLaunch.ToString(), LogNetworkStatus());
                                    // This blocks the calling thread for 2 seconds before checking
                                    // whether a sync is already running. If this is called from
                                    // the UI thread, the UI is frozen for that time.
                                    Thread.Sleep(2000);
                                    if (!App.Container.Resolve<ISyncManager>().IsSyncPerformingStatus)
                                    {
                                        PerformIncrementalSync(true, 0);
                                    }
                                    else
                                    {
                                        App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, "Sync already in progress. Cannot perform incremental download,");
                                    }
                                }
                                else
                                {
                                    if (isReset)
                                    {
                                        App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "SyncLog:Reset 30 minutes timer ", "newlaunch: " + mIsNewLaunch.ToString());
                                        // Example: if the last incremental sync was 12 minutes
                                        // ago, the alarm is set for the remaining 18 minutes of
                                        // the 30-minute cycle. The timer is rescheduled only when
                                        // a reset was asked for.
                                        initiateSyncTimer((long)(m30MinNextIncrementalSyncRepeatTime - millisec), "INCREMENTAL_SYNC");
                                    }
                                }
                            }
                        }
                        // Full-sync checking has its own try block, so a failure here does not
                        // undo the incremental scheduling done above.
                        try
                        {
                            var lastFullSyncTime = oSyncManager.GetLastFullSyncTime();
                            if (lastFullSyncTime != null)
                            {
                                var currentTime = DateTime.Now;
                                var millisec = currentTime.Subtract(lastFullSyncTime.Value).TotalMilliseconds;
                                if (!mIsNewLaunch)
                                {
                                    if (millisec < 0)
                                    {
                                        millisec = millisec * -1;
                                    }
                                    if (millisec > m24HrNextFullSyncTime)
                                    {
                                        App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "SyncLog:Started Performing 24 hr download.", LogNetworkStatus());
                                        if (!App.Container.Resolve<ISyncManager>().IsSyncPerformingStatus)
                                        {
                                            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "HomeActivity_ValidateAndResetSync SyncLog:Performing full sync is started.");
                                            PerformFullSync(true);
                                            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "HomeActivity_ValidateAndResetSync SyncLog:Performing full sync is completed.");
                                            SetCheckForAppUpdates(true, "PerformFullSync_ValidateAndResetSync");
                                        }
                                        else
                                        {
                                            App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, "Sync already in progress. Cannot perform full download,");
                                        }
                                    }
                                    else
                                    {
                                        if (isReset)
                                        {
                                            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "SyncLog:Reset full sync timer.");
                                            // The full-sync alarm is set for whatever is left of
                                            // the 24-hour window since the last full sync.
                                            initiateSyncTimer((long)(m24HrNextFullSyncTime - millisec), "FULL_SYNC");
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.FATAL, e, "ValidateAndResetSync");
                        }

                    }
                }

            }
            catch (Exception e)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.FATAL, e, "ValidateAndResetSync");
            }
        }

        public void InitRefreshAction()
        {
            try
            {
                OnSyncReceiveImpl = (Context cont, Intent intent) =>
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, "SyncLog: Invoked InRefreshAction", LogNetworkStatus());
                    if (intent != null)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, "OnSyncReceiveImpl", intent.GetStringExtra(SYNC_TYPE_ID));                         
                        if (this != null)
                        {
                            // Any sync type other than "FULL_SYNC", including a missing extra, is
                            // handled as an incremental sync.
                            if (intent.GetStringExtra(SYNC_TYPE_ID) == "FULL_SYNC")
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "HomeActivity_InitRefresh SyncLog:Performing full sync is started.");
                                PerformFullSync(true);
                                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "HomeActivity_InitRefresh SyncLog:Performing full sync is completed.");
                                SetCheckForAppUpdates(true, "PerformFullSync_InitRefreshSync");
                            }
                            else
                            {
                                // below line is used to set the sync context to background.
                                var oSyncContext = App.Container.Resolve<ISyncContext>();
                                // Alarm-triggered incremental syncs run in the background sync
                                // context. Full syncs do not change the context here.
                                oSyncContext.SetContext(SyncContext.BackGround);
                                // The interval extra holds the alarm delay in milliseconds, while
                                // PerformIncrementalSync only uses it for its log label. If the
                                // extra is missing it defaults to 0, which is logged as
                                // "Immediate".
                                int intervalDelay = intent.GetIntExtra(SYNC_INTERVEL_TYPE_ID, 0);
                                PerformIncrementalSync(true, intervalDelay);
                            }
                        }
                        else
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, "SyncLog: Exception Caused on Activity null", "NetworkAvailable: " + IsNetworkAvailable().ToString());

                        }
                    }
                };                
            }
            catch (Exception e)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.FATAL, e, "initRefreshAction Failed ");
            }
        }

        public void initiateSyncTimer(long alertTimeInteval, String syncType)
        {
            try
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, "SyncLog: Initializing Sync Timer " + (alertTimeInteval / 1000 / 60).ToString() + " for " + syncType);
                if (OnSyncReceiveImpl == null)
                    InitRefreshAction();
                var oIntent = new Intent(this, typeof(AlarmReceiver));
                oIntent.SetAction("com.dalsalor.accesspoint.alarmreceiver");
                oIntent.PutExtra(SYNC_TYPE_ID, syncType);
                // The interval is cast from long to int for the extra. With a 24-hour delay this
                // is still well within the int range.
                oIntent.PutExtra(SYNC_INTERVEL_TYPE_ID, (int)alertTimeInteval);
                int requestCode = 7913;
                if (syncType != "FULL_SYNC")
                {
                    requestCode = 7914;
                }
                CancelAlarmIfExists(requestCode, oIntent);                
                // Request codes 7913 (full) and 7914 (incremental) keep one pending alarm per sync
                // type, so the full and incremental alarms never replace each other. The cancel
                // below then clears any earlier alarm of the same type before the new one is set.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 31)
                {
                    // Android 12 (API 31) and later require PendingIntent mutability to be stated
                    // explicitly, so Mutable is added only on those versions.
                    mPendingIntent = PendingIntent.GetBroadcast(this, requestCode, oIntent, Android.App.PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Mutable);
                }
                else
                {
                    mPendingIntent = PendingIntent.GetBroadcast(this, requestCode, oIntent, Android.App.PendingIntentFlags.UpdateCurrent);
                }
                mAlarmManager = GetSystemService(AlarmService).JavaCast<AlarmManager>();
                // ElapsedRealtime counts from boot and ignores changes to the wall clock. The
                // alarm does not wake the device, so while it sleeps the sync is delayed until the
                // next time it wakes.
                mAlarmManager.Set(AlarmType.ElapsedRealtime, SystemClock.ElapsedRealtime() + alertTimeInteval, mPendingIntent);

                // Initiate Sync after given delay from 'now'.

                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "initiateSyncTimer", "SyncLog: Next " + syncType + " is scheduled at  " + Utility.GetCurrentDateTime().Add(TimeSpan.FromMilliseconds(alertTimeInteval)).ToString("dd/MMM/yyyy HH:mm"));
            }
            catch (Exception e)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.FATAL, e, "initiateSyncTimer Failed ");
            }
        }
        #endregion
    }
}
