/*
 * Three broadcast receivers nested in HomeActivity pass broadcasts to the home screen: a scheduled
 * alarm starts a sync, a hardware scanner broadcast delivers decoded codes, and a logout broadcast
 * raises an event. As nested types they hold no HomeActivity instance. They reach Instance,
 * IsAppRunningInForeground, OnSyncReceiveImpl, IS_SEUIC_SCANNER_ENABLED and LogoutIntentReceived,
 * so these must be static members of HomeActivity. Each receiver resolves what it needs from
 * App.Container on every broadcast and keeps no state of its own.
 */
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
        /// <summary>
        /// Enabled and exported with the alarm action in its intent filter, so any broadcast
        /// carrying that action reaches OnReceive, whether it comes from this app or another.
        /// </summary>
        [Android.Content.BroadcastReceiverAttribute(Enabled = true, Exported = true)]
        [IntentFilter(new[] { "com.dalsalor.accesspoint.alarmreceiver" })]
        public class AlarmReceiver : BroadcastReceiver
        {
            public override void OnReceive(Context context, Intent intent)
            {
                var _logger = App.Container.Resolve<ILogger>();
                _logger.Log(LogLevel.Verbose, "AlarmReceiver:OnReceive");

                // Sync runs only while the app is in the foreground; a broadcast that arrives in
                // the background is only logged and then dropped.
                if (IsAppRunningInForeground)
                {
                    // Any exception from the sync is logged as fatal and swallowed, so a failing
                    // sync cannot escape OnReceive; a null intent skips the sync quietly.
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
                    // The action is accepted when the label string contains it.
                    if (SEIUC_SCANNER_BROADCAST_LABEL.Contains(intent.Action))
                    {
                        // The decoded text comes in the scannerdata extra; a missing extra, or no
                        // live HomeActivity Instance, means the broadcast is ignored.
                        string scannerData = intent.GetStringExtra("scannerdata");

                        if (Instance != null && scannerData != null)
                        {
                            // When IS_SEUIC_SCANNER_ENABLED is false, line feeds are removed
                            // before splitting, e.g. "A|B\n" becomes "A|B".
                            if (!IS_SEUIC_SCANNER_ENABLED)
                            {
                                scannerData = scannerData.Replace("\n", "");
                            }

                            // Fields are separated by '|'; text without one gives a single field
                            // and goes straight to HandleDecodeData with consolidation off.
                            var barcodes = scannerData.Split('|');

                            if (barcodes.Length > 1)
                            {
                                // A first field of AFNLFBF, with case and surrounding spaces
                                // ignored, plus a second field of exactly 12 characters only shows
                                // an alert and is never decoded, e.g. " afnlfbf |123456789012".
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

                                    // Consolidated processing needs all of these: first field
                                    // AFNLF, a 12-character second field, access point details
                                    // present with consolidation returns supported, and a country
                                    // code equal, ignoring case, to the
                                    // CountryCodeCheckForPrintingConsolidatedReturn config
                                    // property. Otherwise the same text is decoded with the flag
                                    // false.
                                    bool ConsolCodProcessing = barcodes[0].Trim().ToUpper() == "AFNLF" && barcodes[1].Trim().Length == 12 && ap != null && ap.IsConsolidationReturnsSupported
                                                                && ap.CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"), StringComparison.OrdinalIgnoreCase);
                                    // The whole scanner text is passed on, not just the second
                                    // field.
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
                // Raises the static LogoutIntentReceived event with the receiver as sender; with
                // no subscribers, the null-conditional call does nothing.
                LogoutIntentReceived?.Invoke(this, new EventArgs());
            }
        }

    }
}
