/*
 * Keeps two status indicators on the home screen current: whether a smart pickup is scheduled, and
 * whether a poly bag has reached its close state. A timer fires for each indicator. Its elapsed
 * handler checks the matching enable flag on Utility and whether the app is in the foreground,
 * then calls the download method. Each download method asks a manager resolved from App.Container
 * for the status, stores the result in shared fields or Utility, and posts the icon update through
 * RunOnUiThread. The set-or-reset methods use those Utility flags to choose between restarting a
 * timer and starting a new one, and the stop methods clear the flag again.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.DrawerLayout.Widget;
using AndroidX.Fragment.App;
using Android.Content.Res;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using Xamarin.Essentials;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Entity;
using Android.Graphics;
using DALSALOR.AccessPoint.RetailApp.Droid.Webservice;
using System.Threading;
using System.Timers;
using DALSALOR.AccessPoint.RetailApp.Entity.service;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using Plugin.LatestVersionStore;
using Java.Net;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class HomeActivity : BaseActivity, ITakeAction, AndroidX.Fragment.App.FragmentManager.IOnBackStackChangedListener, IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// When called resets the existing Close Poly Bag Download timer by stopping the timer and re-starting it.
        /// </summary>
        public void ResetClosePolyBagDownloadTimer()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<ResetClosePolyBagDownloadTimer Start>");
            // The null-conditional leaves pTimerID null when no timer exists, so the trace line
            // then logs an empty ID rather than throwing.
            string pTimerID = mClosePolyBagDownloadTimer?.GetHashCode().ToString();
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "ResetClosePolyBagDownloadTimer", "An existing Close Poly Bag Download Timer is reset with ID: " + pTimerID);
            if (mClosePolyBagDownloadTimer != null)
            {
                // Stop followed by Start restarts the countdown from zero, so the next elapsed
                // event comes one full interval from now rather than whenever the old cycle would
                // have ended.
                mClosePolyBagDownloadTimer.Stop();
                mClosePolyBagDownloadTimer.Start();
                // The logged time is the current time plus the interval in milliseconds, formatted
                // "dd/MMM/yyyy HH:mm". For example, a 300000 ms interval at 10:00 logs 10:05 of
                // the same day.
                App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "ResetClosePolyBagDownloadTimer", "SyncLog: Next DownloadClosePolyBagIndicatorInfo is scheduled at  " + Utility.GetCurrentDateTime().Add(TimeSpan.FromMilliseconds(this.CLOSE_POLYBAG_DOWNLOAD_INTERVAL)).ToString("dd/MMM/yyyy HH:mm") + " for Close Poly Bag Download Timer having ID: " + mClosePolyBagDownloadTimer.GetHashCode().ToString());
            }
            // The enable flag is not touched here, so a reset leaves
            // Utility.IsClosePolyBagDownloadTimerEnabled as it was.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<ResetClosePolyBagDownloadTimer End>");
        }

        /// <summary>
        /// Starts the Smart Pickup Download timer, or, if an existing Smart Pickup Download timer is running,
        /// resets the timer by stopping the timer and re-starting it.
        /// </summary>
        public void SetORResetSmartPickupDownloadTimer()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SetORResetSmartPickupDownloadTimer Start>");
            //if existing smart pickup download timer is running, stop the timer before starting it again, else start the timer for the first time
            if (Utility.IsSmartPickupDownloadTimerEnabled)
            {
                ResetSmartPickupDownloadTimer();
            }
            else
            {
                // A new timer is started only when the flag says none is running. Calling this
                // repeatedly therefore restarts one timer instead of stacking several.
                StartSmartPickupDownloadTimer(SMART_PICKUP_DOWNLOAD_INTERVAL);
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SetORResetSmartPickupDownloadTimer End>");
        }

        /// <summary>
        /// Starts the Close Poly Bag Download timer, or, if an existing Close Poly Bag Download timer is running,
        /// resets the timer by stopping the timer and re-starting it.
        /// </summary>
        public void SetORResetClosePolyBagDownloadTimer()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SetORResetClosePolyBagDownloadTimer Start>");
            //if existing close polybag download timer is running, stop the timer before starting it again, else start the timer for the first time
            if (Utility.IsClosePolyBagDownloadTimerEnabled)
            {
                ResetClosePolyBagDownloadTimer();
            }
            else
            {
                StartClosePolyBagDownloadTimer(CLOSE_POLYBAG_DOWNLOAD_INTERVAL);
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SetORResetClosePolyBagDownloadTimer End>");
        }

        /// <summary>
        /// Stops the Smart Pickup Download Timer along with releasing the resources held by it
        /// </summary>
        public void StopSmartPickupDownloadTimer()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<StopSmartPickupDownloadTimer Start>");
            if (mSmartPickupDownloadTimer != null)
            {
                string pTimerID = mSmartPickupDownloadTimer.GetHashCode().ToString();
                App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "StopSmartPickupDownloadTimer", "An existing Smart Pickup Download Timer is stopped with ID: " + pTimerID);
                // Clearing the last-update timestamp to DateTime.MinValue means no earlier
                // successful download is remembered once the timer stops.
                LastSmartPickupUpdatedTimeStampinApp = DateTime.MinValue;
                mSmartPickupDownloadTimer.Stop();
                mSmartPickupDownloadTimer.Enabled = false;
                // Close releases the timer's resources, but the field still holds the closed
                // instance. Null checks elsewhere therefore still see a timer.
                mSmartPickupDownloadTimer.Close();
                // Clearing the flag makes any elapsed callback that is already queued bail out in
                // OnSmartPickupTimedEvent. It also makes the next SetORReset call start a new
                // timer instead of resetting this one.
                Utility.IsSmartPickupDownloadTimerEnabled = false;
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<StopSmartPickupDownloadTimer End>");
        }

        /// <summary>
        /// Stops the Close Poly Bag Download Timer along with releasing the resources held by it
        /// </summary>
        public void StopClosePolyBagDownloadTimer()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<StopClosePolyBagDownloadTimer Start>");
            if (mClosePolyBagDownloadTimer != null)
            {
                string pTimerID = mClosePolyBagDownloadTimer.GetHashCode().ToString();
                App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "StopClosePolyBagDownloadTimer", "An existing Close Poly Bag Download Timer is stopped with ID: " + pTimerID);
                // Mirrors the smart pickup stop: the timestamp is cleared first, then the timer is
                // disabled and closed, then the shared flag is cleared.
                LastClosePolyBagUpdatedTimeStampinApp = DateTime.MinValue;
                mClosePolyBagDownloadTimer.Stop();
                mClosePolyBagDownloadTimer.Enabled = false;
                mClosePolyBagDownloadTimer.Close();
                Utility.IsClosePolyBagDownloadTimerEnabled = false;
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<StopClosePolyBagDownloadTimer End>");
        }

        /// <summary>
        /// Called when the Smart Pickup Download timer completes the time interval to check for internet connectivity & application execution state.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="e">The <see cref="ElapsedEventArgs"/> instance containing the event data.</param>
        private void OnSmartPickupTimedEvent(Object source, ElapsedEventArgs e)
        {
            try
            {
                // The flag is checked again inside the callback because an elapsed event can still
                // be raised after the timer was stopped. Without this check, a download could run
                // after StopSmartPickupDownloadTimer.
                if (Utility.IsSmartPickupDownloadTimerEnabled)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<OnSmartPickupTimedEvent Start>");
                    // Ticks that arrive while the app is in the background are skipped, not
                    // queued. The next download happens on the next tick that finds the app in the
                    // foreground.
                    if (IsAppRunningInForeground)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Application is in foreground, starting with Smart Pickup indicator download now for Smart Pickup Download Timer having ID: " + mSmartPickupDownloadTimer.GetHashCode().ToString());
                        // The download runs synchronously on the callback's thread. The next-run
                        // log below is written only after it returns.
                        DownloadSmartPickupIndicatorInfo();
                        App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "OnSmartPickupTimedEvent", "SyncLog: Next DownloadSmartPickupIndicatorInfo is scheduled at  " + Utility.GetCurrentDateTime().Add(TimeSpan.FromMilliseconds(this.SMART_PICKUP_DOWNLOAD_INTERVAL)).ToString("dd/MMM/yyyy HH:mm") + " for Smart Pickup Download Timer having ID: " + mSmartPickupDownloadTimer.GetHashCode().ToString());
                    }
                    else
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Cannot proceed with Smart Pickup indicator download as application is running in background.");
                    }
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<OnSmartPickupTimedEvent End>");
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Cannot proceed with Smart Pickup indicator download as Smart Pickup Download Timer is not running.");
                }
            }
            catch (Exception ex)
            {
                // Catching everything keeps a failed download from escaping the timer callback, so
                // the timer keeps firing on later intervals.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "OnSmartPickupTimedEvent Failed");
            }
        }

        /// <summary>
        /// Called when the Close Poly Bag Download timer completes the time interval to check for internet connectivity & application execution state.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="e">The <see cref="ElapsedEventArgs"/> instance containing the event data.</param>
        private void OnClosePolyBagTimedEvent(Object source, ElapsedEventArgs e)
        {
            try
            {
                // Same guard as the smart pickup handler. A tick raised after
                // StopClosePolyBagDownloadTimer cleared the flag does nothing but log.
                if (Utility.IsClosePolyBagDownloadTimerEnabled)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<OnClosePolyBagTimedEvent Start>");
                    if (IsAppRunningInForeground)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Application is in foreground, starting with Close Poly Bag indicator download now for Close Poly Bag Download Timer having ID: " + mClosePolyBagDownloadTimer.GetHashCode().ToString());
                        // This call returns quickly because DownloadClosePolyBagIndicatorInfo does
                        // its network work in a separate task. The next-run log is therefore
                        // written before that download finishes.
                        DownloadClosePolyBagIndicatorInfo();
                        App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "OnClosePolyBagTimedEvent", "SyncLog: Next DownloadClosePolyBagIndicatorInfo is scheduled at  " + Utility.GetCurrentDateTime().Add(TimeSpan.FromMilliseconds(this.CLOSE_POLYBAG_DOWNLOAD_INTERVAL)).ToString("dd/MMM/yyyy HH:mm") + " for Close Poly Bag Download Timer having ID: " + mClosePolyBagDownloadTimer.GetHashCode().ToString());
                    }
                    else
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Cannot proceed with Close Poly Bag indicator download as application is running in background.");
                    }
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<OnClosePolyBagTimedEvent End>");
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Cannot proceed with Close Poly Bag indicator download as Close Poly Bag Download Timer is not running.");
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "OnClosePolyBagTimedEvent Failed");
            }
        }

        public void DownloadSmartPickupIndicatorInfo()
        {
            try
            {
                // Connectivity is checked first. When offline, the manager is never called, and
                // both SmartPickupVisibility and the timestamp keep their previous values.
                if (NetworkConnectivityHelper.IsConnected(this))
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "DownloadSmartPickupIndicatorInfo", "Smart Pickup Notification download started.");
                    // The null-conditional on the resolved manager leaves pickupScheduled null if
                    // no manager is registered. That case then goes down the failure-response
                    // branch.
                    PickupScheduledStatusResponse pickupScheduled = App.Container.Resolve<ICustomerDropOffManager>()?.DownloadSmartPickupScheduledStatus();
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "DownloadSmartPickupIndicatorInfo", "Smart Pickup Notification download ended.");
                    // The timestamp records when a download attempt finished, whether or not the
                    // response succeeded.
                    LastSmartPickupUpdatedTimeStampinApp = Utility.GetCurrentDateTime();
                    if (pickupScheduled != null && pickupScheduled.IsSuccessResponse)
                    {
                        if (pickupScheduled.Response != null)
                        {
                            // The string comparison ignores case, so "True" or "TRUE" shows the
                            // icon. Any other non-empty value, such as "false" or "yes", and an
                            // empty or null value all hide it.
                            if (!string.IsNullOrEmpty(pickupScheduled.Response.PickupScheduled) && pickupScheduled.Response.PickupScheduled.ToLower().Equals("true"))
                            {
                                Utility.SmartPickupVisibility = true;
                                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Application received success response with PickupScheduled as True while downloading Smart Pickup Indicator info. Smart Pickup icon will be shown in the Smart Scan screen.");
                            }
                            else
                            {
                                Utility.SmartPickupVisibility = false;
                                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Application received success response with PickupScheduled as False while downloading Smart Pickup Indicator info. Smart Pickup icon will be hidden in the Smart Scan screen.");
                            }
                        }
                        else
                        {
                            // A successful response with no body leaves
                            // Utility.SmartPickupVisibility unchanged. The UI step below still
                            // runs and re-applies the previous value.
                            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Application received success response with PickupScheduled as Null value while downloading Smart Pickup Indicator info. Smart Pickup icon will maintain the previous state in the Smart Scan screen.");
                        }
                    }
                    else
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Application received failure response while downloading Smart Pickup Indicator info. Smart Pickup icon will maintain the previous state in the Smart Scan screen.");
                    }
                    if (this != null)
                    {
                        try
                        {
                            // The view update is posted to the UI thread because this method is
                            // reached from the timer callback, and fragment views have to be
                            // touched on the UI thread.
                            RunOnUiThread(() =>
                           {
                               // The home fragment is found by its "HOME_FRAGMENT" tag. If that
                               // fragment is not attached, the new visibility stays in Utility and
                               // no view changes.
                               HomeFragment _homeFragment = SupportFragmentManager.FindFragmentByTag("HOME_FRAGMENT") as HomeFragment;
                               if (_homeFragment != null)
                               {
                                   _homeFragment.UpdateSmartPickupView(Utility.SmartPickupVisibility);
                               }
                           });
                        }
                        catch (Exception ex)
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "DownloadSmartPickupIndicatorInfo Failed");
                        }
                    }
                }
                else
                {
                    // The log includes the result of IsNetworkAvailable so the offline case can be
                    // told apart from a failed request.
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Failed downloading Smart Pickup Indicator info, NetworkAvaialbilty: " + IsNetworkAvailable().ToString());
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "DownloadSmartPickupIndicatorInfo Failed");
            }
        }

        public void DownloadClosePolyBagIndicatorInfo()
        {
            try
            {
                if (NetworkConnectivityHelper.IsConnected(this))
                {
                    // The carton status call runs inside Task.Run. This method therefore returns
                    // right away, and every UI change from the result has to go through
                    // RunOnUiThread.
                    Task.Run(async () =>
                    {
                        try
                        {
                        // This flag is raised before the network call. It is lowered again only in
                        // the failure-response branch and the exception handler; a successful
                        // response, or a null response, leaves it true.
                        _IsIgnoreLocationAlertDialog = true;
                        IConsolidationManager iConsolidationMgr = App.Container.Resolve<IConsolidationManager>();
                        var cartonStatusResponse = iConsolidationMgr.TriggerCartonStatusAPICall();
                        // A null response from TriggerCartonStatusAPICall falls through silently:
                        // nothing is logged and the icon stays as it was.
                        if (cartonStatusResponse != null)
                        {
                            if (cartonStatusResponse.IsSuccessResponse)
                            {
                                if (cartonStatusResponse.Response != null && cartonStatusResponse.Response.cartonList != null)
                                {
                                    bool pIsCloseIndicator = false;
                                    // The count is reset before the loop, so it stays 0 unless a
                                    // MIXED carton is the one that sets the indicator.
                                    CloseBagReachedPackageCount = 0;
                                    // The loop stops at the first carton that has a listed sort
                                    // type and a close indicator of "true" in any case. The sort
                                    // types are compared exactly, including case. For example,
                                    // [TTS "False", MIXED "TRUE" with 3 RMA IDs] skips the first
                                    // carton and stops on the second, giving true with a count of
                                    // 3. If an earlier TTA_SORT carton were "true", the count
                                    // would stay 0 even though the MIXED carton is closed.
                                    foreach (CartonStatus cartonstatus in cartonStatusResponse.Response.cartonList)
                                    {
                                        // The ?. on CloseIndicator turns a null value into a
                                        // failed match rather than an exception.
                                        if ("TTA_SORT".Equals(cartonstatus.CartonSortType) && "true".Equals(cartonstatus.CloseIndicator?.ToLower()))
                                        {
                                            pIsCloseIndicator = true;
                                            break;
                                        }
                                        if ("TTA_SOFT".Equals(cartonstatus.CartonSortType) && "true".Equals(cartonstatus.CloseIndicator?.ToLower()))
                                        {
                                            pIsCloseIndicator = true;
                                            break;
                                        }
                                        if ("TTS".Equals(cartonstatus.CartonSortType) && "true".Equals(cartonstatus.CloseIndicator?.ToLower()))
                                        {
                                            pIsCloseIndicator = true;
                                            break;
                                        }
                                        if ("MIXED".Equals(cartonstatus.CartonSortType) && "true".Equals(cartonstatus.CloseIndicator?.ToLower()))
                                        {
                                            pIsCloseIndicator = true;
                                            // Only MIXED cartons record a package count, taken
                                            // from the size of their RMA ID list.
                                            int Pkglength = cartonstatus.RmaIdList.Count;
                                            CloseBagReachedPackageCount = Pkglength;
                                            break;
                                        }
                                    }
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Downloading Close Poly Bag Indicator info response: " + pIsCloseIndicator);
                                    RunOnUiThread(() =>
                                    {
                                        // Sound is requested exactly when the indicator is on, so
                                        // a close state both shows the icon and plays the alert.
                                        bool pSoundStatus = pIsCloseIndicator;
                                        // The icon is updated only if the menu item already
                                        // exists. If the menu is not built yet, this result is
                                        // dropped until the next download.
                                        if (mMenuItemCloseBagAlert != null)
                                        {
                                            CloseBagIconVisibility(pIsCloseIndicator, pSoundStatus);
                                        }
                                    });
                                }
                            }
                            else
                            {
                                // The flag is lowered here, before the UI work is posted, so it is
                                // already false when the queued IsGeoLocationPermission call runs.
                                _IsIgnoreLocationAlertDialog = false;
                                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Failed downloading Close Poly Bag Indicator info : " + cartonStatusResponse.ErrorMessage + "[Error Code: " + cartonStatusResponse.ErrorCode + "]");
                                RunOnUiThread(() =>
                                {
                                    if (mMenuItemCloseBagAlert != null)
                                    {
                                        mMenuItemCloseBagAlert.SetVisible(false);
                                    }
                                    // The location permission check runs only while the home
                                    // fragment is the visible one, and only when the status call
                                    // failed.
                                    if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.Home)
                                    {
                                        HomeFragment _homeFragment = SupportFragmentManager.FindFragmentByTag("HOME_FRAGMENT") as HomeFragment;
                                        if (_homeFragment != null)
                                        {
                                            _homeFragment.IsGeoLocationPermission();
                                        }
                                    }
                                });

                            }

                        }
                        }
                        catch (Exception ex)
                        {
                            // Any exception inside the task lowers the flag and hides the icon.
                            // This stops a stale close-bag alert from staying on screen after a
                            // failed check.
                            _IsIgnoreLocationAlertDialog = false;
                            App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "DownloadClosePolyBagIndicatorInfo Failed");
                            RunOnUiThread(() =>
                            {
                                if (mMenuItemCloseBagAlert != null)
                                {
                                    mMenuItemCloseBagAlert.SetVisible(false);
                                }
                            });
                        }
                    });
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Failed downloading Close Poly Bag Indicator info, NetworkAvaialbilty: " + IsNetworkAvailable().ToString());
                    // When offline, the icon is hidden right away instead of keeping an indicator
                    // that can no longer be refreshed.
                    this.RunOnUiThread(() =>
                    {
                        if (mMenuItemCloseBagAlert != null)
                        {
                            mMenuItemCloseBagAlert.SetVisible(false);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                // Errors inside the task are handled by its own catch. This outer catch only sees
                // failures that happen before the task starts, such as in the connectivity check
                // or the offline branch.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "DownloadClosePolyBagIndicatorInfo Failed");
            }
        }
    }
}
