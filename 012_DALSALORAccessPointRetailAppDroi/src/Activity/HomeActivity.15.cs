using Android.App;
using Android.Content;
using Android.Views;
using Microsoft.Practices.Unity;
using System;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class HomeActivity
    {
        public async void FullSync(bool isAuto)
        {
            try
            {
                if (!NetworkCheck())
                {
                    FlashAlert(Resource.String.alert_type_no_internet_title, Resource.String.sync_no_network);
                    return;
                }

                if (this.IsDeviceTimerInvalid())
                    return;
                this.IsDeviceTimerInvalid(true);

                var oSyncManager = App.Container.Resolve<ISyncManager>();

                if (!oSyncManager.IsSyncPerformingStatus)
                {
                    oSyncManager.IsSyncPerformingStatus = true;
                    await Task<BaseResponse>.Run<BaseResponse>(async () =>
                    {
                        await Task.Delay(1);
                        return await oSyncManager.RefreshData(this.AppInfo().VersionString, false);

                    }).ContinueWith(x =>
                    {
                        if (this != null)
                        {
                            try
                            {
                                if (x != null && x.Result != null)
                                {

                                    if (!x.Result.IsSuccessResponse)
                                    {
                                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "SyncLog: FullSync Failed", this.LogNetworkStatus());

                                        if (Utility.IsDeviceTimeDiffDetected)
                                        {
                                            this.IsDateTimeEnabled = true;
                                            this.RunOnUiThread(new System.Action(() =>
                                            {
                                                mProgressDialog.Dismiss();
                                            }));
                                            this.ShowDeviceTimeDiffAlerts();
                                        }
                                        else
                                        {
                                            if (isAuto)
                                            {
                                                var localizedErrorMessage = string.Empty;
                                                DateTime lastTimeSync = DateTime.Now;
                                                int MaxHoursSyncCount = 24;
                                                using (ISyncManager _syncManager = App.Container.Resolve<ISyncManager>())
                                                {
                                                    lastTimeSync = _syncManager.GetLastIncrementalSyncTime().Value;
                                                }
                                                var hoursDifference = Utility.GetCurrentDateTime() - lastTimeSync;

                                                int hours = 0;
                                                if (hoursDifference.TotalHours > MaxHoursSyncCount)
                                                {
                                                    hours = (int)hoursDifference.TotalHours;
                                                    localizedErrorMessage = Resources.GetString(Resource.String.full_msg_sync_fails_exceed_time_content);
                                                    localizedErrorMessage = localizedErrorMessage.Replace("{PhoneNo_Token}", Utility.GetHelpDeskNumber());
                                                    localizedErrorMessage = localizedErrorMessage.Replace("{Hour_Token}", hours.ToString());
                                                }
                                                else
                                                {
                                                    localizedErrorMessage = Utility.GetApplicationExceptionMessage();
                                                }

                                                RunOnUiThread(() =>
                                                {
                                                    _alertDialogService.Alert(_resources.GetString(Resource.String.title_barcode_fallback), String.Format(localizedErrorMessage, String.Empty));
                                                });
                                            }

                                            this.RunOnUiThread(new System.Action(() =>
                                            {
                                                try
                                                {
                                                    mProgressDialog.Dismiss();
                                                    var alertDialog = new CustomAlertDialog(this);
                                                    alertDialog.SetupTitle(Resources.GetString(Resource.String.alert_type_error_title));
                                                    string message = Utility.GetApplicationExceptionMessage();
                                                    alertDialog.SetupMessage(message);
                                                    alertDialog.SetupPositiveButton(Resources.GetString(Resource.String.notification_point_attention_button2), CommonExceptionMessage);
                                                    alertDialog.Create();
                                                    alertDialog.Show();
                                                }
                                                catch (Exception exc)
                                                {
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, exc, "PerformFullSync", "Full Download Failed");
                                                }
                                            }));
                                        }
                                    }
                                    else
                                    {
                                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "SyncLog: FullSync Success");
                                        this.RunOnUiThread(() =>
                                        {
                                            try
                                            {
                                                if (this != null && CurrentFragment != null && CurrentFragment.IsVisible && CurrentFragment.IsAdded)
                                                {
                                                    CurrentFragment.RefreshSyncTime();
                                                }

                                                HomeFragment homeFragment = SupportFragmentManager.FindFragmentByTag("HOME_FRAGMENT") as HomeFragment;
                                                if (homeFragment != null)
                                                {
                                                    homeFragment.UpdateAlertViews(false);
                                                    homeFragment.UpdateSmartPickupView(Utility.SmartPickupVisibility);
                                                    homeFragment.RtuSmartAlertPriority(true);
                                                }
                                                mProgressDialog.Dismiss();
                                            }
                                            catch (Exception exc)
                                            {
                                                App.Container.Resolve<ILogger>().Log(LogLevel.Error, exc, "PerformFullSync", "Full Download Failed");
                                                oSyncManager.IsSyncPerformingStatus = false;
                                            }
                                        });
                                        if (isAuto)
                                        {
                                            IConsolidationManager consolidationManager = App.Container.Resolve<IConsolidationManager>();

                                            if (consolidationManager != null)
                                            {
                                                consolidationManager.PurgeUploadedPackagesFromOfflineRepository();
                                            }
                                        }
                                        oSyncManager.IsSyncPerformingStatus = false;
                                        ResetSync(false);
                                    }

                                }
                                else
                                {
                                    this.RunOnUiThread(new System.Action(() =>
                                    {
                                        this.HandleAlertResponse(Resources.GetString(Resource.String.alert_type_pa_null_message));
                                    }));

                                    App.Container.Resolve<ILogger>().Log(LogLevel.Verbose, "PerformFullSync", "Failed, network might be down at the moment of sync");
                                }
                                this.RunOnUiThread(() =>
                                {
                                    GetMessageCount();
                                    UpdateHamburgerActions(mNavigationView);
                                    InvalidateOptionsMenu();
                                });
                            }
                            catch (Exception exc)
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.Error, exc, "PerformFullSync", "Full download failed");
                            }
                        }
                        else
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.Verbose, "PerformFullSync", "SyncLog: Exception Caused on Activity null", LogNetworkStatus());
                        }
                    });
                    this.RunOnUiThread(new System.Action(() =>
                    {
                        if (mProgressDialog == null)
                            mProgressDialog = new CustomProgressDialog(this);
                        mProgressDialog.SetMessage(Resources.GetString(Resource.String.sync_in_progress));
                        mProgressDialog.SetCancelable(false);
                        mProgressDialog.Show();
                    }));
                    if (_mUpdateService != null)
                    {
                        if (_mUpdateService.UpdateAvailable == UpdateAvailable.Required)
                            this._hamburgerBedge.Visibility = ViewStates.Visible;
                    }
                }
                else
                {
                    FlashAlert(Resource.String.title_sync_in_progress, Resource.String.message_sync_in_progress);
                }
            }
            catch (Exception ex)
            {
                Logger.LogMessage(LogLevel.Error, ex, "iSyncManager is null");
            }
        }

        [Android.Content.BroadcastReceiverAttribute(Enabled = true, Exported = true)]
        [IntentFilter(new[] { "com.dalsalor.accesspoint.alarmreceiver" })]
        public class AlarmReceiver : BroadcastReceiver
        {
            public override void OnReceive(Context context, Intent intent)
            {
                var _logger = App.Container.Resolve<ILogger>();
                _logger.Log(LogLevel.Verbose, "AlarmReceiver:OnReceive");

                if (IsAppRunningInForeground)
                {
                    try
                    {
                        _logger.Log(LogLevel.Verbose, "Application is running foreground, start with the sync.");
                        if (intent != null)
                        {
                            OnSyncReceiveImpl(context, intent);
                        }
                    }
                    catch (Exception exc)
                    {
                        _logger.Log(LogLevel.Fatal, exc, "AlarmReceiver OnReceive Failed");
                    }
                }

                else
                {
                    _logger.Log(LogLevel.Verbose, "Cannot proceed with Sync as application is running in background.");
                }
            }
        }

        [Android.Content.BroadcastReceiverAttribute(Exported = true)]
        public class SeiucScannerBroadcast : BroadcastReceiver
        {
            private static string SEIUC_SCANNER_BROADCAST_LABEL = "com.android.server.scannerservice.scan";

            public override void OnReceive(Context context, Intent intent)
            {
                if (intent != null)
                {
                    if (SEIUC_SCANNER_BROADCAST_LABEL.Contains(intent.Action))
                    {
                        string scannerData = intent.GetStringExtra("scannerdata");

                        if (Instance != null && scannerData != null)
                        {
                            if (!IS_SEUIC_SCANNER_ENABLED)
                            {
                                scannerData = scannerData.Replace("\n", "");
                            }

                            var barcodes = scannerData.Split('|');

                            if (barcodes.Length > 1)
                            {
                                if (barcodes[0].Trim().ToUpper() == "AFNLFBF" && barcodes[1].Trim().Length == 12)
                                {
                                    var alertDialog = new CustomAlertDialog(Instance);
                                    alertDialog.SetupTitle(Instance.Resources.GetString(Resource.String.alert_type_overlap_barcode));
                                    alertDialog.SetupHTMLFormattedText(Instance.Resources.GetString(Resource.String.alert_type_fallback_shipment));
                                    alertDialog.SetupPositiveButton(Instance.Resources.GetString(Resource.String.alert_type_fallback_shipment_ok), (sender, arg) =>
                                    {
                                        alertDialog.Dismiss();
                                    });
                                    alertDialog.Create();
                                    alertDialog.Show();
                                    return;
                                }
                                else
                                {
                                    var ap = Utility.GetAccessPointDetails();

                                    bool ConsolCodProcessing = barcodes[0].Trim().ToUpper() == "AFNLF" && barcodes[1].Trim().Length == 12 && ap != null && ap.IsConsolidationReturnsSupported
                                                                && ap.CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"), StringComparison.OrdinalIgnoreCase);
                                    Instance.HandleDecodeData(scannerData, ConsolCodProcessing);
                                }
                            }
                            else
                            {
                                Instance.HandleDecodeData(scannerData, false);
                            }
                        }
                    }
                }
            }
        }

        [Android.Content.BroadcastReceiverAttribute(Exported = true)]
        public class LogoutIntentReceiver : BroadcastReceiver
        {
            public override void OnReceive(Context context, Intent intent)
            {
                var _logger = App.Container.Resolve<ILogger>();
                _logger.Log(LogLevel.Verbose, "LogoutIntentReceiver:OnReceive");
                LogoutIntentReceived?.Invoke(this, new EventArgs());
            }
        }

    }
}
