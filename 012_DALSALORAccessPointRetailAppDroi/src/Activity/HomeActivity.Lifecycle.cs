/*
 * Handles the home activity's lifecycle, scanner input and message refresh. A timer callback
 * downloads messages on a worker thread, then posts a UI update that sets the message menu icon,
 * the drawer and the options menu. OnResume repeats that menu update, turns the hardware scanner
 * on or off by device type and by the device/AP time-difference flag, and starts an asynchronous
 * clock check when no home fragment is attached. OnNewIntent takes scanner broadcasts, splits the
 * barcode on '|' and passes it to HandleDecodeData. Two flags link these steps: OnNewIntent sets
 * IsInvokedonScan, which OnResume reads, and the clock check sets IsDateTimeEnabled, which later
 * resumes read.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Google.Android.Material.Navigation;
using Microsoft.AppCenter.Crashes;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Xamarin.Essentials;
using static Android.Provider.Settings;
using Android.Runtime;
namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class HomeActivity : BaseActivity, ITakeAction, AndroidX.Fragment.App.FragmentManager.IOnBackStackChangedListener

    {

        #region Protected Methods
        /// <summary>
        /// Executes the message sync timer elapsed event action.
        /// </summary>
        private void OnMsgTimedEvent(Object source, ElapsedEventArgs e)
        {
            // Only an exception thrown while scheduling Task.Run reaches the outer catch below;
            // anything thrown inside the async body stays on the returned Task, which is not kept.
            try
            {
                // The download runs on the thread pool, so the timer's thread only schedules the
                // work and returns.
                Task.Run(async () =>
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "OnMsgTimedEvent", "Message download started for Message Download Timer having ID: " + mIncrementMessageTimer.GetHashCode());
                    await App.Container.Resolve<IMessageManager>()?.DownloadAndSaveMessages(false);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "OnMsgTimedEvent", "Message download ended.");

                    if (this != null)
                    {
                        try
                        {
                            // Menu items, the navigation view and the drawer may only be changed
                            // on the UI thread, so that work is posted here after the download
                            // finishes.
                            RunOnUiThread(() =>
                            {
                                var item = mMenu?.FindItem(Resource.Id.action_message);

                                if (item != null)
                                {

                                    // The icon rule has three cases. On Home with at least one
                                    // unread message, the icon is ic_message. On any other
                                    // fragment, the item is hidden. On Home with no unread
                                    // messages, the icon is ic_message_white.
                                    if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.Home && mMessageDataList.Any(x => x.IsRead == false))
                                    {
                                        item.SetIcon(Resource.Drawable.ic_message);
                                        item.SetVisible(true);
                                    }

                                    else if (mProcessData.CurrentVisibleFragment != EFragmentIdentifier.Home)
                                    {
                                        item.SetVisible(false);
                                    }

                                    else
                                    {
                                        item.SetIcon(Resource.Drawable.ic_message_white);

                                        item.SetVisible(true);
                                    }

                                    UpdateHamburgerActions(mNavigationView);
                                }

                                UpdateDrawerIcon();

                                // Asks Android to rebuild the options menu so the new icon and
                                // visibility take effect.
                                InvalidateOptionsMenu();
                            });
                        }
                        catch (Exception ex)
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "MessageSync UI Update Failed");
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, ex, "OnMsgTimedEvent Failed");
            }
        }

        /// <summary>
        /// On resume the message icon and scanner state are refreshed, unless the resume follows a
        /// scan intent. The time-sync check then runs, or, when the home fragment is attached and a
        /// time difference was flagged, the scan-button handler runs.
        /// </summary>
        protected override void OnResume()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Verbose, "HomeActivity - > OnResume Called");
            base.OnResume();
            // While the smart scan options dialog is showing, the scanner is turned off before
            // anything else runs.
            if (IsSmartScanOptionsDialogShown)
            {
                DisableScannerDevice();
            }
            try
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "SyncLog:OnResume(): Last Refresh time: " + Utility.GetNextRefreshTime(), LogNetworkStatus());
                // OnNewIntent sets IsInvokedonScan for scanner intents, so a resume caused by a
                // scan skips the whole menu and scanner refresh in this block.
                if (!IsInvokedonScan)
                {
                    IsInvokedonScan = false;
                    ValidateAndResetSync(true);
                    var item = mMenu?.FindItem(Resource.Id.action_message);

                    if (item != null)
                    {

                        if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.Home && mMessageDataList.Any(x => x.IsRead == false))
                        {
                            item.SetIcon(Resource.Drawable.ic_message);
                            item.SetVisible(true);
                        }

                        else if (mProcessData.CurrentVisibleFragment != EFragmentIdentifier.Home)
                        {
                            item.SetVisible(false);
                        }

                        else
                        {
                            item.SetIcon(Resource.Drawable.ic_message_white);

                            item.SetVisible(true);
                        }

                        UpdateHamburgerActions(mNavigationView);

                        InvalidateOptionsMenu();
                    }

                    // Devices that are neither Zebra nor Belretia always get the scanner turned
                    // off here. Zebra and Belretia devices have it switched below, based on the
                    // clock check.
                    if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
                    {
                        DisableScannerDevice();
                    }
                    // The home fragment is looked up by its tag, and the alert views and scanner
                    // are updated only when it is attached.
                    HomeFragment homeFrag = SupportFragmentManager.FindFragmentByTag("HOME_FRAGMENT") as HomeFragment;
                    if (homeFrag != null)
                    {
                        homeFrag.UpdateAlertViews(IsDateTimeEnabled);
                        // When a device/AP time difference has been detected, the refresh button
                        // is enabled and the Zebra/Belretia scanner is turned off. Otherwise that
                        // scanner is turned on.
                        if (IsDateTimeEnabled)
                        {
                            EnableRefreshButton(true);
                            if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                            {
                                DisableScannerDevice();
                            }
                        }
                        else
                        {
                            if (Utility.IsZebraDevice || Utility.IsDeviceBelongsToBelretia())
                            {
                                EnableScannerDevice();
                            }
                        }
                    }
                }
                // After the first resume, the activity no longer counts as a new launch.
                mIsNewLaunch = false;

                // If no home fragment is attached, the time-difference flag is reset and the
                // device clock is checked again against the AP. If the home fragment is attached
                // and a difference is already flagged, the scan-button handler runs directly, with
                // a placeholder sender and null event args.
                HomeFragment homeFragment = SupportFragmentManager.FindFragmentByTag("HOME_FRAGMENT") as HomeFragment;
                if (homeFragment == null)
                {
                    Utility.IsDeviceTimeDiffDetected = false;
                    var _syncManager = App.Container.Resolve<ISyncManager>();
                    if (_syncManager != null)
                    {
                        // new Task with an async lambda wraps an async void delegate, so the task
                        // completes at the first await; an exception in the check is logged
                        // here. ShowDeviceTimeDiffAlerts posts its own UI work.
                        Task task = new Task(async () =>
                        {
                            try
                            {
                                bool IsTimeInSync_ = await _syncManager.IsDeviceDateTimeInSyncWithAP();

                                if (!IsTimeInSync_)
                                {
                                    // IsDateTimeEnabled is set only when the clocks differ. A
                                    // later OnResume reads it to enable the refresh button and
                                    // keep the Zebra/Belretia scanner off.
                                    IsDateTimeEnabled = true;
                                    ShowDeviceTimeDiffAlerts();
                                }
                            }
                            catch (Exception syncEx)
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.Error, syncEx, "HomeActivity:OnResume time sync check");
                            }
                        });
                        task.Start();
                    }
                }
                else
                {
                    if (IsDateTimeEnabled)
                    {
                        MScanButton_Click(new object(), null);
                    }
                }


            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, ex, "HomeActivity:OnResume");
            }
        }


        /// <summary>
        /// base.OnDestroy runs first. After that, each receiver that was created is unregistered,
        /// and the logout event handler is detached together with its receiver.
        /// </summary>
        protected override void OnDestroy()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Verbose, "HomeActivity - > OnDestroy Called");
            base.OnDestroy();
            try
            {
                if (seiucScannerBroadcastObj != null)
                {
                    UnregisterReceiver(seiucScannerBroadcastObj);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "SeiucScannerBroadcast Unregistered");
                }

                if (UsbPermissionReceiver != null)
                {
                    UnregisterReceiver(UsbPermissionReceiver);
                }

                if (LogoutIntentReceiver1 != null)
                {
                    UnregisterReceiver(LogoutIntentReceiver1);
                    LogoutIntentReceived -= LogoutIntentReceivedHandler;
                }

                if (mAlarmManager != null)
                {
                    // The alarm manager wrapper is disposed only if it exists.
                    mAlarmManager.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Whichever unregister step threw, the same message is logged, and the remaining
                // steps after the failing one are skipped.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Unregister Failed for UsbPermissionReceiver");
            }
        }



        /// <summary>
        /// Shows the saved-sort training text in a dialog whose single button only dismisses it.
        /// </summary>
        public void ShowTraingMaterial()
        {
            CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
            mAlertDialog.SetupTitle(this.Resources.GetString(Resource.String.smartsort_savedsort_materials));
            mAlertDialog.SetupMessage(this.Resources.GetString(Resource.String.Smartsort_training));
            mAlertDialog.SetupPositiveButton(this.Resources.GetString(Resource.String.smartsort_gotit), (object senderAlert, EventArgs args) =>
            {
                mAlertDialog.Dismiss();

            });
            mAlertDialog.Create();
            mAlertDialog.Show();
        }
        #endregion

        #region Public Methods
        protected override void OnNewIntent(Intent intent)
        {
            if (intent != null)
            {
                string _source = intent.GetStringExtra("TRAINING_MODE_NAVIGATION_SOURCE");

                // A return from the settings screen in training mode goes straight to Home and
                // does not check the action, so no barcode is processed.
                if (_source != null && _source.Equals("SOURCE_SETTING_FRAGMENT"))
                {
                    ShowHome();
                    return;
                }
                // Only intents carrying the scanner action are treated as barcode data.
                if (intent.Action != null && intent.Action.Equals(ourIntentAction))
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "HomeActivity-> OnNewIntent triggered");
                    string data_string = intent.GetStringExtra(DATA_STRING_TAG);
                    // This tells the next OnResume that it comes from a scan, so the menu and
                    // scanner refresh is skipped.
                    IsInvokedonScan = true;
                    string decodedSource = data_string;
                    // The data is split on '|'. For example, "AFNLF|123456789012" gives two parts,
                    // and the second part is 12 characters long. Data with no '|' gives a single
                    // part and is passed on without the consolidated-returns flag.
                    string[] barcodedatalist = decodedSource.Split('|');
                    if (barcodedatalist.Length > 1)
                    {
                        // A prefix of "AFNLFBF" with a 12-character second part is no longer
                        // handled. The user sees an alert and the barcode is dropped.
                        if (barcodedatalist[0].Trim().ToUpper() == "AFNLFBF" &&
                            barcodedatalist[1].Trim().Length == 12)
                        {
                            //show alert not applicable for ConsolidatedReturns
                            CustomAlertDialog alertDialog = new CustomAlertDialog(this);
                            alertDialog.SetupTitle(this.Resources.GetString(Resource.String.more_help));
                            alertDialog.SetupHTMLFormattedText(this.Resources.GetString(Resource.String.consolidatedreturn_nolonger_supported));
                            alertDialog.SetupPositiveButton(this.Resources.GetString(Resource.String.no), (object sender, EventArgs arg) =>
                            {
                                alertDialog.Dismiss();

                            });
                            alertDialog.Create();
                            alertDialog.Show();
                            return;
                        }
                        var apDetails_ = Utility.GetAccessPointDetails();
                        // The "AFNLF" prefix counts as a consolidated return only if the AP
                        // details exist, support consolidation returns, and have a country code
                        // equal to the configured value, compared ignoring case.
                        bool ConsolidatedReturns = barcodedatalist[0].Trim().ToUpper() == "AFNLF" && barcodedatalist[1].Trim().Length == 12
                            && apDetails_ != null
                            && apDetails_.IsConsolidationReturnsSupported
                            && apDetails_.CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"), System.StringComparison.OrdinalIgnoreCase);
                        HandleDecodeData(decodedSource, ConsolidatedReturns);
                    }
                    else
                    {
                        HandleDecodeData(decodedSource);
                    }
                }
            }

        }

        /// <summary>
        /// Sends a broadcast with ACTION_SOFTSCANTRIGGER and EXTRA_PARAM set to
        /// DWAPI_TOGGLE_SCANNING, which starts the scan by software instead of a hardware key.
        /// </summary>
        public void FireZebraScanner()
        {
            Intent i = new Intent();
            i.SetAction(ACTION_SOFTSCANTRIGGER);
            i.PutExtra(EXTRA_PARAM, DWAPI_TOGGLE_SCANNING);

            SendBroadcast(i);
        }

        /// <summary>
        /// Sends the "com.android.server.scannerservice.scan" broadcast with no extras to start a
        /// scan on the Seuic scanner.
        /// </summary>
        public void FireSeuicScanner()
        {
            Intent i = new Intent("com.android.server.scannerservice.scan");
            SendBroadcast(i);
        }

        /// <summary>
        /// In demo mode a notice is shown first, and the barcode is handed to HandleDecodeDataPart
        /// only when the user taps the button. Otherwise it is handed on at once with the same
        /// consolidated-returns flag.
        /// </summary>
        public void HandleDecodeData(String barcode_data, bool isConsolidatedReturns = false)
        {
            if (App.IsDemoRunning == true)
            {
                CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
                mAlertDialog.SetupTitle(this.Resources.GetString(Resource.String.more_help));
                mAlertDialog.SetupMessage(GetString(Resource.String.demo_mode_message));
                mAlertDialog.SetupPositiveButton(this.Resources.GetString(Resource.String.smartsort_gotit), (object senderAlert, EventArgs args) =>
                {
                    mAlertDialog.Dismiss();
                    HandleDecodeDataPart(barcode_data, isConsolidatedReturns);
                });
                mAlertDialog.Create();
                mAlertDialog.Show();
            }
            else
            {
                HandleDecodeDataPart(barcode_data, isConsolidatedReturns);
            }
        }
        #endregion Public Methods
    }
}
