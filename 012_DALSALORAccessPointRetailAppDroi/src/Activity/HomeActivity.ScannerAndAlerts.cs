/*
 * Part of the home screen activity that switches the barcode scanner on and off, checks the device
 * clock against the access point, raises close-bag alerts, runs a manual incremental sync, shows
 * toast messages and logs memory use. Scanner control has two paths: devices where
 * Utility.IsZebraDevice is true get an intent broadcast, and devices where
 * Utility.IsDeviceBelongsToBelretia() is true only have a static flag flipped. The clock check
 * runs PerformValidateDateTimeSync, which either clears the alert state, refreshes and re-enables
 * the scanner, or falls through to ShowDeviceTimeDiffAlerts, which disables the scanner and asks
 * the user to fix the date. Dismissing a dialog that reports to this activity as its dismiss
 * listener calls EnableScannerDevice again. Several intervals are read from IAppConfig while the
 * activity is being constructed.
 */
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Navigation;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using AndroidX.Fragment.App;
using Java.Lang;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using LogLevel = DALSALOR.AccessPoint.RetailApp.Interface.LogLevel;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using Timer = System.Timers.Timer;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class HomeActivity : BaseActivity, ITakeAction, FragmentManager.IOnBackStackChangedListener, IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// Holds navigation state; its CurrentVisibleFragment decides whether the date-time dialog
        /// resets to Home and whether close-bag alerts are shown.
        /// </summary>
        ProcessData mProcessData = new ProcessData();

        /// <summary>
        /// Intent action and extra-key strings. They are matched and sent as exact text, so
        /// changing one changes which intents are sent or recognised.
        /// </summary>
        static string SOURCE_TAG = "com.motorolasolutions.emdk.datawedge.source";
        static string LABEL_TYPE_TAG = "com.motorolasolutions.emdk.datawedge.label_type";
        static string DATA_STRING_TAG = "com.motorolasolutions.emdk.datawedge.data_string";
        static string ourIntentAction = "home.RECVR";
        static string LOGOUT_INTENT_ACTION = "INTENT_SSO_LOGOUT";
        static string ACTION_SOFTSCANTRIGGER = "com.motorolasolutions.emdk.datawedge.api.ACTION_SOFTSCANTRIGGER";
        static string EXTRA_PARAM = "com.motorolasolutions.emdk.datawedge.api.EXTRA_PARAMETER";
        static string DWAPI_TOGGLE_SCANNING = "TOGGLE_SCANNING";


        // Datawedge Action for Enabling/Disabling and Resuming/Suspending
        static string DATAWEDGE_ACTION = "com.symbol.datawedge.api.ACTION";
        // Extra key for 'Scanner Input Plugin' Enable/Disable and Suspend/Resume
        static string DATAWEDGE_EXTRA_KEY_SCANNER_CONTROL = "com.symbol.datawedge.api.SCANNER_INPUT_PLUGIN";
        // Value to Enable/Disable scanning
        static string DATAWEDGE_EXTRA_VALUE_ENABLE_SCANNER = "ENABLE_PLUGIN";
        static string DATAWEDGE_EXTRA_VALUE_DISABLE_SCANNER = "DISABLE_PLUGIN";

        //Bool values to check the scanner state, by default scanner will be disabled
        private static bool IS_SEUIC_SCANNER_ENABLED = false;

        private static string mInventoryNotifCount = "1";

        /// <summary>
        /// These initializers run when the activity object is constructed, so App.Container must
        /// already be configured with IAppConfig. The product is computed in int before it is
        /// widened to long, so it fits only up to 596 hours. For example, 24 gives 24*60*60*1000 =
        /// 86,400,000 ms. A null property value converts to 0.
        /// </summary>
        long m24HrNextFullSyncTime = System.Convert.ToInt32(App.Container.Resolve<IAppConfig>().GetProperty("ThresholdValueForFullDownloadInHours")) * 60 * 60 * 1000;
        /// <summary>
        /// Minutes become milliseconds. For example, 15 gives 15*60*1000 = 900,000 ms. The value is
        /// read from the same key as the field two lines below, so the two are always equal.
        /// </summary>
        long m24HrNextFullSyncRetryIn15Minutes = System.Convert.ToInt32(App.Container.Resolve<IAppConfig>().GetProperty("FailureSyncIntervalInMinutes")) * 60 * 1000;
        /// <summary>
        /// Minutes to milliseconds, computed in int before widening. For example, 30 gives
        /// 1,800,000 ms.
        /// </summary>
        long m30MinNextIncrementalSyncRepeatTime = System.Convert.ToInt32(App.Container.Resolve<IAppConfig>().GetProperty("DefaultSyncIntervalInMinutes")) * 60 * 1000;

        long m30MinNextIncrementalSyncRetryIn15Minutes = System.Convert.ToInt32(App.Container.Resolve<IAppConfig>().GetProperty("FailureSyncIntervalInMinutes")) * 60 * 1000;

        bool IsNavPopupRequired = true;

        /// <summary>
        /// Created with default settings; no interval or handler is attached in this part of the
        /// class.
        /// </summary>
        Timer mIncrementMessageTimer = new Timer();
        //BN16 - Smart Pickup Changes Start
        Timer mSmartPickupDownloadTimer = new Timer();
        Timer mClosePolyBagDownloadTimer = new Timer();
        //BN16 - Smart Pickup Changes End

        double MESSAGE_DOWNLOAD_INTERVAL = System.Convert.ToInt32(App.Container.Resolve<IAppConfig>().GetProperty("MessageDownloadIntervalInMinutes")) * 60 * 1000;

        /// <summary>
        /// These are doubles to suit System.Timers.Timer.Interval. The arithmetic is still done in
        /// int. For example, 5 minutes gives 300,000.
        /// </summary>
        double SMART_PICKUP_DOWNLOAD_INTERVAL = System.Convert.ToInt32(App.Container.Resolve<IAppConfig>().GetProperty("SmartPickUpDownloadIntervalInMinutes")) * 60 * 1000;
        double CLOSE_POLYBAG_DOWNLOAD_INTERVAL = System.Convert.ToInt32(App.Container.Resolve<IAppConfig>().GetProperty("ClosePolyBagDownloadIntervalInMinutes")) * 60 * 1000;

        //List to hold downloaded messages
        List<MessageData> mMessageDataList = new List<MessageData>();

        /// <summary>
        /// One receiver instance is kept for each activity, so the same object can be used both to
        /// register and to unregister.
        /// </summary>
        UsbPermissionReceiver musbPermissionReceiver = new UsbPermissionReceiver();
        LogoutIntentReceiver logoutIntentReceiver1 = new LogoutIntentReceiver();
        /// <summary>
        /// Backing value for SetClosePolyBagPrintData and GetClosePolyBagPrintData. It starts as an
        /// empty string, not null.
        /// </summary>
        string ClosePolybagPrintData = "";
        static string ACTION_USB_PERMISSION = "com.android.example.USB_PERMISSION";

        /// <summary>
        /// These fields are static, so they are shared by every HomeActivity instance and outlive
        /// any single one.
        /// </summary>
        static bool IsAppRunningInForeground = false;
        /// <summary>
        /// DateTime.MinValue is earlier than any real timestamp, so any comparison treats it as
        /// older than a recorded update.
        /// </summary>
        static DateTime LastSmartPickupUpdatedTimeStampinApp = DateTime.MinValue;
        static DateTime LastClosePolyBagUpdatedTimeStampinApp = DateTime.MinValue;

        /// <summary>
        /// Waits the given number of milliseconds without blocking the thread, then always returns
        /// true so that callers can await a bool.
        /// </summary>
        async Task<bool> Delay(int delay)
        {
            await Task.Delay(delay);
            return true;
        }

        public void SetClosePolyBagPrintData(string data)
        {
            ClosePolybagPrintData = data;
        }

        public string GetClosePolyBagPrintData()
        {
            return ClosePolybagPrintData;
        }

        //Method to disable the availble top scanning device
        public void DisableScannerDevice()
        {
            // Disable the scanner
            if (Utility.IsZebraDevice)
            {
                // The broadcast asks the scanner input plugin to turn off. This device-specific
                // path needs no handle to the scanner itself.
                Intent i = new Intent();
                i.SetAction(DATAWEDGE_ACTION);
                i.PutExtra(DATAWEDGE_EXTRA_KEY_SCANNER_CONTROL, DATAWEDGE_EXTRA_VALUE_DISABLE_SCANNER);
                SendBroadcast(i);
            }//BN31 Changes Start
            else if (Utility.IsDeviceBelongsToBelretia())
            {
                // Belretia devices get no broadcast. Only the static flag is cleared, so the
                // scanner state is shared by every HomeActivity instance.
                IS_SEUIC_SCANNER_ENABLED = false;
            }//BN31 Changes End
        }

        //Method to enable the availble top scanning device
        public void EnableScannerDevice()
        {
            // While the smart scan options dialog is showing, this returns early and leaves the
            // scanner disabled. Calls made from OnDismiss or after a date-time sync are skipped
            // too.
            if (IsSmartScanOptionsDialogShown)
            {
                return;
            }
            // If scanner was disabled, re-enable
            if (Utility.IsZebraDevice)
            {
                Intent i = new Intent();
                i.SetAction(DATAWEDGE_ACTION);
                i.PutExtra(DATAWEDGE_EXTRA_KEY_SCANNER_CONTROL, DATAWEDGE_EXTRA_VALUE_ENABLE_SCANNER);
                SendBroadcast(i);
            }
            else if (Utility.IsDeviceBelongsToBelretia())
            {
                // Only the shared static flag changes; no broadcast is sent on this device family.
                IS_SEUIC_SCANNER_ENABLED = true;
            }
        }

        /// <summary>
        /// Does nothing in demo mode or without a network. Otherwise it marks the alert as shown
        /// and does all view work on the UI thread, so it can be called from a background
        /// continuation.
        /// </summary>
        void ShowDeviceTimeDiffAlerts()
        {
            var objNetworkHelper = App.Container.Resolve<INetworkHelper>();

            if (!App.IsDemoRunning && objNetworkHelper.IsNetworkAvailable())
            {
                IsDateTimeAlertShown = true;
                RunOnUiThread(() =>
                {
                    // The scanner is disabled only when the home fragment is found by its tag. If
                    // the fragment is absent, the dialog still appears but the scanner state stays
                    // as it was.
                    HomeFragment fragment = SupportFragmentManager.FindFragmentByTag("HOME_FRAGMENT") as HomeFragment;
                    if (fragment != null)
                    {
                        fragment.UpdateAlertViews(IsDateTimeEnabled);
                        if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                        {
                            DisableScannerDevice();
                        }
                    }
                    // IsWrongDateTimeDialogVisible stops repeated calls from stacking several
                    // identical dialogs. It becomes false again only when Yes is pressed.
                    if (!IsWrongDateTimeDialogVisible)
                    {
                        var mAlertDialog = new CustomAlertDialog(this);
                        mAlertDialog.SetupTitle(Resources.GetString(Resource.String.str_dialog_alert_title));
                        mAlertDialog.SetupMessage(Resources.GetString(Resource.String.str_dialog_message_date_format_alert_change_device_date_and_time));
                        mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.str_dialog_yes), (senderAlert, args) =>
                        {
                            mAlertDialog.Dismiss();
                            IsWrongDateTimeDialogVisible = false;
                            // If the user is on another screen, process data is cleared and the
                            // back stack reset to Home first. That way the app comes back to Home
                            // after the system settings screen.
                            if (mProcessData != null && mProcessData.CurrentVisibleFragment != EFragmentIdentifier.Home)
                            {
                                ClearProcessData();
                                NavigateandClearBackstack(EFragmentIdentifier.Home);
                            }
                            // Opens the system date and time settings so the user can correct the
                            // clock.
                            StartActivity(new Intent(Android.Provider.Settings.ActionDateSettings));
                        });

                        mAlertDialog.Create();
                        mAlertDialog.Show();
                        IsWrongDateTimeDialogVisible = true;
                    }
                });
            }
        }

        /// <summary>
        /// Nothing happens in demo mode. Online, a progress dialog is shown on the UI thread and
        /// the access point comparison runs on a pool thread. The continuation also runs off the UI
        /// thread, so every view change in it is wrapped in RunOnUiThread.
        /// </summary>
        void PerformValidateDateTimeSync()
        {
            if (!App.IsDemoRunning)
            {
                var objNetworkHelper = App.Container.Resolve<INetworkHelper>();
                if (objNetworkHelper != null && objNetworkHelper.IsNetworkAvailable())
                {
                    var status = Resources.GetString(Resource.String.str_sync_please_wait);
                    RunOnUiThread(() =>
                    {
                        // Reuses one progress dialog per activity. It is set non-cancelable so the
                        // user cannot dismiss it while the check is running.
                        if (mProgressDialog == null)
                        {
                            mProgressDialog = new CustomProgressDialog(this);
                        }
                        mProgressDialog.SetMessage(status);
                        mProgressDialog.SetCancelable(false);
                        mProgressDialog.Show();
                    });
                    Task.Run(async () =>
                    {
                        return await App.Container.Resolve<ISyncManager>().IsDeviceDateTimeInSyncWithAP();
                    }).ContinueWith(x =>
                    {
                        // If the check throws, the failure is logged, the progress dialog is
                        // dismissed, and neither branch runs.
                        if (x.IsFaulted)
                        {
                            // InnerException is preferred because exceptions from Task.Run arrive
                            // wrapped in an AggregateException.
                            App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, "HomeActivity->PerformValidateDateTimeSync failed: " + (x.Exception.InnerException ?? x.Exception).ToString());
                            RunOnUiThread(() =>
                            {
                                mProgressDialog.Dismiss();
                            });
                            return;
                        }
                        var isDeviceDateTimeInSyncWithAP = x.Result;
                        // When the clock matches, the device-time flag and IsDateTimeEnabled are
                        // cleared before PerformRefresh and UpdateAlertViews run, so both see the
                        // cleared state.
                        if (isDeviceDateTimeInSyncWithAP)
                        {
                            RunOnUiThread(() =>
                            {
                                // Utility.IsDeviceTimeDiffDetected is a static on Utility, so
                                // clearing it here affects every reader of that flag.
                                Utility.IsDeviceTimeDiffDetected = false;
                                IsDateTimeEnabled = false;
                                PerformRefresh();
                                HomeFragment fragment = SupportFragmentManager.FindFragmentByTag("HOME_FRAGMENT") as HomeFragment;
                                if (fragment != null)
                                {
                                    fragment.UpdateAlertViews(IsDateTimeEnabled);
                                }
                                if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                                {
                                    EnableScannerDevice();
                                }
                            });
                        }
                        else
                        {
                            // On a mismatch the progress dialog is closed, then
                            // ShowDeviceTimeDiffAlerts checks the network again and disables the
                            // scanner.
                            RunOnUiThread(() =>
                            {
                                mProgressDialog.Dismiss();
                            });
                            ShowDeviceTimeDiffAlerts();
                        }
                    });
                }
                else
                {
                    // Offline branch: the network alert is created and shown directly on the
                    // calling thread, without RunOnUiThread.
                    var mAlertDialog = new CustomAlertDialog(this);
                    mAlertDialog.SetupTitle(Resources.GetString(Resource.String.str_dialog_alert_network_unavailable_title));
                    mAlertDialog.SetupMessage(Resources.GetString(Resource.String.str_dialog_alert_network_unavailable_desc));
                    mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.str_dialog_yes), (senderAlert, args) =>
                    {
                        mAlertDialog.Dismiss();
                    });
                    mAlertDialog.Create();
                    mAlertDialog.Show();
                }
            }
        }

        /// <summary>
        /// Explicit interface implementation. Any dialog given this activity as its dismiss
        /// listener re-enables the scanner when it closes, subject to the smart scan check in
        /// EnableScannerDevice.
        /// </summary>
        void IDialogInterfaceOnDismissListener.OnDismiss(IDialogInterface dialog)
        {
            EnableScannerDevice();
        }



        void LogApplicationMemoryDetails()
        {
            try
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, "Memory Usage details printing started.....");

                // Integer division by 1,048,576 truncates to whole MB. For example, 268,435,456
                // bytes gives 256.
                long maxInMB = Runtime.GetRuntime().MaxMemory() / 1048576L;
                long freeInMB = Runtime.GetRuntime().FreeMemory() / 1048576L;
                long totalInMB = Runtime.GetRuntime().TotalMemory() / 1048576L;
                // The ratios use the truncated MB values. For example, total 64 and free 16 give
                // used 48 and heap usage 0.75. If totalInMB or maxInMB is 0, double division
                // yields NaN or Infinity instead of throwing.
                long usedInMB = totalInMB - freeInMB;
                double heapUsage = (double)usedInMB / (double)totalInMB;
                double usageMemory = (double)usedInMB / (double)maxInMB;
                App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, "*******OS memory used on the device by ReAP mobile app*******");
                App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, $"Max memory (The max RAM Android will give to the app) in MB: {maxInMB}");
                App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, $"Total memory (The amount of RAM the app is currently allocated) in MB: {totalInMB}");
                App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, $"Used memory (The amount of memory app is using from what has been allocated to the app) in MB: {usedInMB}");
                App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, $"Free memory (The amount of RAM my app is not using out of what has been allocated) in MB: {freeInMB}");
                App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, $"Heap usage memory (how much of the app's allocated memory that app is using): {heapUsage}");
                App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, $"Usage memory (how much memory app is using out of what could possibly be allocated to the app): {usageMemory}");
                App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, "*******Managed memory allocated on the device by ReAP mobile app*******");
                // Passing false returns the current managed heap size without forcing a collection
                // first.
                long allocInMB = System.GC.GetTotalMemory(false) / 1048576L;
                var info = "Total memory currently allocated in the managed memory in MB: " + allocInMB.ToString();
                App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, info);
                App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, "Memory Usage details printing ended.....");
            }
            catch (System.Exception e)
            {
                // Any failure while reading or logging is caught and logged, so the caller never
                // sees it.
                App.Container.Resolve<ILogger>().Log(LogLevel.FATAL, e, "LogApplicationMemoryDetails() Failed");
            }
        }

        /// <summary>
        /// Safe to call from any thread, because the work is posted to the UI thread. With
        /// isDefaultView false, txtToastMessage keeps whatever styling it already has. duration is
        /// passed through unchanged.
        /// </summary>
        public void Show_ToastMessage(string message, bool isDefaultView = true, long duration = 0)
        {
            RunOnUiThread(() =>
            {
                if (isDefaultView)
                {
                    txtToastMessage.SetBackgroundColor(Android.Graphics.Color.ParseColor("#01b59a"));
                    txtToastMessage.SetTextColor(Android.Graphics.Color.ParseColor("#ffffff"));
                    txtToastMessage.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
                    txtToastMessage.SetPadding(10, 10, 10, 10);
                }

                // A new helper is created for every call and shares the single txtToastMessage
                // view.
                CustomToastMessageHelper objCustomToastHelper = new CustomToastMessageHelper();
                objCustomToastHelper.ShowToastMesssage(txtToastMessage, message, duration);
            });
        }


        /// <summary>
        /// Calls PerformManualSync(false) and logs the result status. Any exception, including one
        /// from a null response, is logged and not rethrown, so awaiting this method does not
        /// fault.
        /// </summary>
        public async Task PerformIncrementalSyncAndUpdateRetryTimer(string syncType, bool apmcCheckFlag = false)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, "PerformIncrementalSyncAndUpdateRetryTimer called");
            try
            {
                var IsIncremetalsuccess = false;
                // The sync manager is disposed when the using block ends, after the sync has been
                // awaited.
                using (ISyncManager oSyncManager = App.Container.Resolve<ISyncManager>())
                {
                    BaseResponse response = await oSyncManager.PerformManualSync(false);
                    App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, "oSyncManager.PerformManualSync completed with status: " + response.IsSuccessResponse);
                    IsIncremetalsuccess = response.IsSuccessResponse;

                    // After the sync, the home fragment, if present, re-runs its geolocation
                    // permission check on the UI thread.
                    this.RunOnUiThread(() =>
                    {
                        HomeFragment fragment = SupportFragmentManager.FindFragmentByTag("HOME_FRAGMENT") as HomeFragment;
                        if (fragment != null)
                        {
                            fragment.IsGeoLocationPermission();
                        }
                    });
                }
            }
            catch (System.Exception e)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, "HomeActivity->PerformIncrementalSyncAndUpdateRetryTimer failed: " + (e.InnerException ?? e).ToString());

            }

        }

        /// <summary>
        /// NONE shows nothing. HARD gives only a Close now button, so the user cannot postpone.
        /// SOFT adds Close later. The dialog is always built, but it is shown only on the Home or
        /// Default screen unless OverrideAndShowAlertOnPresentScreen is true.
        /// </summary>
        public void ShowCloseBagAlertOnSmartScanScreen(CloseBagAlertType closeBagAlertType, bool OverrideAndShowAlertOnPresentScreen = false)
        {
            if (closeBagAlertType == CloseBagAlertType.NONE)
                return;

            var mAlertDialog = new CustomAlertDialogVerticalButtons(this);
            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.str_dialog_alert_title));
            int messageResId = closeBagAlertType == CloseBagAlertType.HARD ?
                                    Resource.String.str_dialog_message_close_bag_hard_alert : Resource.String.str_dialog_message_close_bag_soft_alert;
            mAlertDialog.SetupMessage(Resources.GetString(messageResId));
            // Any type other than SOFT is logged as HARD.
            string alertText = "HARD";

            // Close now opens the consolidated manager when the access point supports printing.
            // Otherwise it navigates to the bag list.
            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.str_dialog_close_now), (senderAlert, args) =>
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, "User Clicked Close now.");
                mAlertDialog.Dismiss();

                IsCloseBagAlertMessageVisible = false;

                if (Utility.IsAPSupportsPrinting())
                {
                    Show_ConsolidatedManagerFragment(true);
                }
                else
                {
                    NavigateToView(EFragmentIdentifier.PpATNBagList);
                }
            });


            if (closeBagAlertType == CloseBagAlertType.SOFT)
            {
                alertText = "SOFT";
                App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, "SOFT ALERT Displayed to Close bag");
                // Close later only dismisses the dialog. If Home is visible, it also re-runs the
                // home fragment's geolocation permission check.
                mAlertDialog.SetupNegativeButton(Resources.GetString(Resource.String.str_dialog_close_later), (senderAlert, args) =>
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, "User Clicked Close later.");
                    mAlertDialog.Dismiss();
                    IsCloseBagAlertMessageVisible = false;
                    if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.Home)
                    {
                        HomeFragment fragment = SupportFragmentManager.FindFragmentByTag("HOME_FRAGMENT") as HomeFragment;
                        if (fragment != null)
                        {
                            fragment.IsGeoLocationPermission();
                        }
                    }
                });
            }

            mAlertDialog.Create();
            mAlertDialog.SetAllCaps(false);

            // For example, with the current fragment on another screen and no override, the dialog
            // is created but never shown. The log line below is still written.
            if ((mProcessData.CurrentVisibleFragment == EFragmentIdentifier.Home || mProcessData.CurrentVisibleFragment == EFragmentIdentifier.Default) | OverrideAndShowAlertOnPresentScreen)
            {
                mAlertDialog.Show();
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, $"{alertText} ALERT Displayed to Close bag");

        }


        /// <summary>
        /// To Update the bag management information if it is there in demo mode.
        /// </summary>
        void UpdateBagManagementNotificationInDemoMode()
        {
            // The consolidation manager's demo-mode indicator is compared to "true" after
            // lowercasing, so "TRUE" or "True" also count.
            bool isClosePackageAvailable = false;
            var consolidationManager = App.Container.Resolve<IConsolidationManager>();

            if (consolidationManager != null)
            {
                isClosePackageAvailable = consolidationManager.GetCloseIndicatorValueForDemoMode().ToLower().Equals("true");
            }

            if (mNavigationView != null)
            {
                var bagIcon = mNavigationView.Menu.FindItem(Resource.Id.nav_bag_managemnt).ActionView;
                // Invisible rather than Gone, so the icon keeps its space in the menu item. Both
                // demo mode and the indicator must be true for the icon to show.
                bagIcon.Visibility = (App.IsDemoRunning & isClosePackageAvailable) ? ViewStates.Visible : ViewStates.Invisible;
                App.Container.Resolve<ILogger>().Log(LogLevel.DEBUG, $"updated Bag Management notification as {bagIcon.ToString()}");
            }

        }
    }
}
