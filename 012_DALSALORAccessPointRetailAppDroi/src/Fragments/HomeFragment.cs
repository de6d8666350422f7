/*
 * Runs the app's home screen: it inflates the home layout, wires the smart scan button and the
 * alert banner, and on every resume decides what the user sees and which scan controls work.
 * OnResume sets the scan and key-in buttons by device type, shows either the wrong-time banner or
 * the tap-to-download banner, may start a Play Store version check once, then runs the RTU package
 * smart alert and, after it, the location checks. Two fields are shared across these steps:
 * IsDateTimeAlertEnabled, which blocks scanning and redirects the banner tap, and
 * isScanActivityLaunchedfromSmartScan, which holds back location alerts after a smart scan.
 * OnCreateView must run before OnResume, because the resume path writes to the views it looks up.
 * A context menu also lets the user import or export the local database through HomeActivity.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using Microsoft.Practices.Unity;
using Xamarin.Essentials;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using Android.Content;
using Android.App;
using Android.Locations;
using Android.Net;
using Android.Preferences;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// Hosted by HomeActivity: several methods cast Activity or TakeAction to HomeActivity, so
    /// hosting it in any other activity throws InvalidCastException.
    /// </summary>
    public class HomeFragment : Base.BaseFragment
    {
        private View mContentView;
        private HomeActivity mActivity;
        private TextView mScanPackageTV;
        private ImageView mAlertImgV;
        private TextView mAlertTV;
        private LinearLayout mAlertView;
        /// <summary>
        /// OnResume only ever sets this to true. It returns to false only through a call to
        /// UpdateAlertViews(false), which is made outside this class. While it is true, the smart
        /// scan button does nothing and a banner tap opens the system date settings.
        /// </summary>
        private bool IsDateTimeAlertEnabled;
        private ProcessData mProcessData;
        private ImageView mSmartScanButton;
        private ImageView mSmartPickupButton;
        private DALSALOR.AccessPoint.RetailApp.Droid.CustomControl.CustomTextView mSmartPickupText;
        private DALSALOR.AccessPoint.RetailApp.Droid.CustomControl.CustomTextView mTxtSmartPUNotifyByTime;
        /// <summary>
        /// Set after ScanActivity is launched from the smart scan button. While true,
        /// IsGeoLocationPermission shows no lat/long alert. It is cleared only in the branch where
        /// the app permission was already requested once, so it survives the device-location-off
        /// branch.
        /// </summary>
        bool isScanActivityLaunchedfromSmartScan = false;

        /// <summary>
        /// Kept in fields so OnPause and OnDestroyView can close whichever dialog is open. Each
        /// ShowDeviceLocationAlert or ShowAppPermissionAlert call replaces the field with a new
        /// dialog.
        /// </summary>
        CustomAlertDialog latLongDeviceLocationALertDlg;
        CustomAlertDialog latLongAppPermissionAlertDlg;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// The order matters: scan buttons and the banner are set first, then the update check,
        /// then the smart alert logic, and last the smart pickup view and sync timer text.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            TakeAction.SetPopIsRequired(false);
            // Devices that are neither Zebra nor Belretia get the on-screen scan button turned
            // off. On Zebra and Belretia devices the key-in button is turned on instead.
            if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
            {
                TakeAction.EnableScanButton(false);
            }
            else
            {
                TakeAction.EnableKeyInButton(true);
            }

            TakeAction.SetToolBarTitle(Resource.String.homeTitle); // App Title
            // A detected clock difference turns the date/time alert on, but nothing in this method
            // turns it off again.
            if (Utility.IsDeviceTimeDiffDetected == true)
            {
                IsDateTimeAlertEnabled = true;
            }

            UpdateAlertViews(IsDateTimeAlertEnabled);

            // Checking AppUpdate Flag
            var IsNeedToCheckForAppUpdate = PreferenceManager.GetDefaultSharedPreferences(Activity).GetBoolean("CheckForAppUpdate", false);
            // The update check runs only when the stored flag is set and the device matches none
            // of the listed device families. The flag is cleared straight after, so one setting of
            // the flag gives one check.
            if (IsNeedToCheckForAppUpdate && !Utility.IsZalneRiaDevice && !Utility.IsZebraTC26Device && !Utility.IsZebraTC25Device && !Utility.IsDeviceBelongsToBelretia() && !Utility.IsDeviceBelongsToDrataLia() && !Utility.IsDeviceBelongsEni() && !Utility.IsDeviceBelongsToCasino() && !Utility.IsDeviceBelongsEltetec())
            {
                // Fire-and-forget: OnResume does not wait for the version check and ignores its
                // result.
                new Task(async () => { await UtilityHelper.CheckLatestVersion((BaseActivity)Activity); }).Start();
                PreferenceManager.GetDefaultSharedPreferences(Activity).Edit().PutBoolean("CheckForAppUpdate", false).Apply();
                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "CheckLatestVersion on Play Store is called on HomeFragmet OnResume");
            }

            //code to handle smartalert
            RtuSmartAlertPriority();
            //End
            if (App.IsDemoRunning)
            {
                // Demo mode always shows the smart pickup view. Outside demo mode,
                // Utility.SmartPickupVisibility decides.
                UpdateSmartPickupView(true);
                SetTextForSyncTimer(mContentView);
            }
            else
            {
                UpdateSmartPickupView((Utility.SmartPickupVisibility));
                SetTextForSyncTimer(mContentView);
            }
        }

        /// <summary>
        /// Runs the RTU smart alert, then either the close-bag alert or the location permission
        /// check. ignoreLatLongCheck lets a caller skip the location step.
        /// </summary>
        public void RtuSmartAlertPriority(bool ignoreLatLongCheck = false)
        {
            ISmartAlertManager _smartAlertManager = App.Container.Resolve<ISmartAlertManager>();
            // The alert preferences are refreshed before any inventory check reads them.
            if (_smartAlertManager != null)
                _smartAlertManager.SetSmartAlertPreferences();
            if (App.Container.Resolve<IInventoryManager>().IsAnyPackageAvailableInInventory())
            {

                // Demo mode only shows the alert when the demo preference is on and RTU packages
                // exist. It bypasses the display-count rule used in live mode.
                if (App.IsDemoRunning)
                {
                    if (_smartAlertManager != null)
                    {
                        bool isSmartAlertEnabled = _smartAlertManager.GetDemoModeSmartAlertPreference();
                        if (isSmartAlertEnabled && App.Container.Resolve<IInventoryManager>().IsReadyForDalsalorPkgAvailable())
                        {
                            ShowRTUSmartAlert();
                            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "HomeFragment-> Training Mode: Showing Smart Alert for RTU packages");
                        }
                    }
                }
                else
                {
                    CheckForRTUPkgAvailableForSmartAlertAsync();
                }
            }
            // Read after CheckForRTUPkgAvailableForSmartAlertAsync, which sets the count to 1 when
            // no RTU packages exist. For example, an empty RTU list makes displayCount 1, so the
            // close-bag or location step below still runs. Demo mode always uses 1.
            int displayCount = App.IsDemoRunning ? 1 : Preferences.Get("RTUSmartAlertDisplayCount", 0);
            if (displayCount > 0)
            {
                HomeActivity home = ((HomeActivity)Activity);
                // The close-bag alert takes priority: both flags are cleared and the method
                // returns early, so the location check is skipped on that pass.
                if (home.IsShowCloseAlertOnHomeFragment || Utility.IsCloseBagAlertCheckRequired)
                {
                    home.IsShowCloseAlertOnHomeFragment = false;
                    App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "IsCloseBagAlertCheckRequired flag- " + Utility.IsCloseBagAlertCheckRequired.ToString());
                    Utility.IsCloseBagAlertCheckRequired = false;
                    home.ShowCloseBagAlertOnSmartScanScreen(Utility.GetCloseBagAlertType());
                    return;
                }
                else if (!App.IsDemoRunning && !ignoreLatLongCheck)
                {
                    // Not awaited. The call runs synchronously up to its first await, and its bool
                    // result is ignored here. If ShowRTUSmartAlert ran just above,
                    // _IsIgnoreLocationAlertDialog is set, so this call returns at once and clears
                    // that flag.
                    IsGeoLocationPermission();
                }

            }


        }

        /// <summary>
        /// Checks device location and the app's when-in-use location permission, and shows the
        /// matching alert or settings prompt. It returns false only when the permission is
        /// Restricted and the settings dialog was shown. Every other path, including a caught
        /// exception, returns true.
        /// </summary>
        public async Task<bool> IsGeoLocationPermission()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "HomeFragment>IsGeoLocationPermission() started");

            //return if flag if false
            if (App.Container.Resolve<IAppConfig>().GetProperty("EnableLocationServicesFeature") == "False" || App.IsDemoRunning)
            {
                return true;
            }

            // A one-shot skip: the flag is set by ShowRTUSmartAlert and cleared here, so only the
            // next location check after an RTU alert is suppressed.
            if (((HomeActivity)Activity)._IsIgnoreLocationAlertDialog)
            {
                ((HomeActivity)Activity)._IsIgnoreLocationAlertDialog = false;
                return true;
            }

            try
            {
                // The same device families excluded from the update check get no location checks
                // at all, and the method returns true for them.
                if (!Utility.IsZalneRiaDevice &&
                   (!Utility.IsZebraTC26Device && !Utility.IsZebraTC25Device) &&
                     !Utility.IsDeviceBelongsToDrataLia() && !Utility.IsDeviceBelongsEni() &&
                      !Utility.IsDeviceBelongsToBelretia() && !Utility.IsDeviceBelongsToCasino() &&
                    !Utility.IsDeviceBelongsEltetec()
                   )
                {
                    // Device location counts as on when either the GPS provider or the network
                    // provider is enabled; see IsDeviceLocationEnabled.
                    if (!IsDeviceLocationEnabled())
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Device (privacy) location not enabled");
                        if (isScanActivityLaunchedfromSmartScan != true)// when clicking on SmartScan button from home we need popup to be display
                        {
                            var locationManager = App.Container.Resolve<ILatLongManager>();
                            if (locationManager != null)
                            {
                                // false asks the manager for a device-location alert type. The
                                // app-permission branch below passes true.
                                var alertType = await locationManager.GetAppropriateLatLongAlertType(false);
                                var alertData = alertType;
                                ShowLatLongAlert(alertData);
                            }
                        }
                    }
                    else
                    {
                        // Blocks the calling thread until the permission status is known.
                        var status = Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
                        status.Wait();
                        var appLocationStatus = status.Result;
                        App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Current Location permission status :" + appLocationStatus.ToString());
                        bool currentlocationStatusCheck = status.Result != PermissionStatus.Granted;
                        // The Restricted status gets its own dialog that sends the user straight
                        // to the app's settings page, with no cancel button.
                        if (currentlocationStatusCheck && appLocationStatus == PermissionStatus.Restricted)
                        {

                            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Approximate Location alert shown");
                            CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                            mAlertDialog.SetupTitle(this.Resources.GetString(Resource.String.error_general));
                            mAlertDialog.SetupMessage(this.Resources.GetString(Resource.String.latlong_permission_app_locDenied));
                            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.latlong_d_positive_alerttitle_str),
                              new EventHandler(async (object senderAlert, EventArgs args) =>
                              {
                                  App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Approximate Location alert OK Button clicked");
                                  mAlertDialog.Dismiss();

                                  //Redirecting user to App setting
                                  var redirectToDeviceSetting = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings,
                                              Android.Net.Uri.Parse("package:" + Application.Context.PackageName));
                                  // NewTask is needed because the activity is started from the
                                  // application context rather than from an Activity.
                                  redirectToDeviceSetting.AddFlags(ActivityFlags.NewTask);
                                  Application.Context.StartActivity(redirectToDeviceSetting);

                              }));

                            mAlertDialog.Create();
                            mAlertDialog.Show();
                            return false;

                        }
                        else if (currentlocationStatusCheck) //Permission not granted
                        {
                            // The system permission prompt is shown at most once per install,
                            // tracked by this preference. Later denials get the in-app lat/long
                            // alert instead.
                            var isAppLocationRequestedOnce = Preferences.Get("APPLOCATION_PERMISSION_REQUESTED_ALREADY", false);
                            if (!isAppLocationRequestedOnce)
                            {
                                Preferences.Set("APPLOCATION_PERMISSION_REQUESTED_ALREADY", true);
                                // Not awaited, so the user's answer to the prompt is not read on
                                // this pass.
                                Permissions.RequestAsync<Permissions.LocationWhenInUse>();
                                Task.Delay(1000);

                                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Showed AppLocation Request popup to User");
                            }
                            else
                            {
                                //displaying alert from inside the app

                                if (isScanActivityLaunchedfromSmartScan != true)
                                {
                                    var locationManager = App.Container.Resolve<ILatLongManager>();
                                    if (locationManager != null)
                                    {
                                        var alertType = await locationManager.GetAppropriateLatLongAlertType(true);
                                        var alertData = alertType;
                                        ShowLatLongAlert(alertData);
                                    }
                                }
                                // Reset after the check, so the flag set by SmartScan suppresses
                                // one app-permission alert and is then cleared.
                                isScanActivityLaunchedfromSmartScan = false;
                            }
                        }
                        else
                        {
                            // When permission is granted, the manager records that every
                            // permission is allowed.
                            var locationManager = App.Container.Resolve<ILatLongManager>();
                            if (locationManager != null)
                            {
                                locationManager.SavePreferencesForAllPermissionsAllowed();
                            }
                        }

                        Task.Delay(1000);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "HomeFragment.isGeoLocationPermission failed.");
            }

            return true;
        }

        /// <summary>
        /// Inflates home_screen and caches its views in fields that later methods use without null
        /// checks.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.home_screen, container, false);
            mAlertView = mContentView.FindViewById<LinearLayout>(Resource.Id.alertView);
            mAlertImgV = mContentView.FindViewById<ImageView>(Resource.Id.alertImgV);
            mAlertTV = mContentView.FindViewById<TextView>(Resource.Id.tv_alert_msg);
            mSmartPickupButton = mContentView.FindViewById<ImageView>(Resource.Id.dtsPkgView);
            mSmartPickupText = mContentView.FindViewById<DALSALOR.AccessPoint.RetailApp.Droid.CustomControl.CustomTextView>(Resource.Id.dtstv_package_msg);
            mSmartScanButton = mContentView.FindViewById<ImageView>(Resource.Id.ivSmartscan);
            mTxtSmartPUNotifyByTime = mContentView.FindViewById<DALSALOR.AccessPoint.RetailApp.Droid.CustomControl.CustomTextView>(Resource.Id.txtSmartPUNotifyByTime);
            mSmartScanButton.Click += delegate
            {
                // In demo mode a notice dialog comes first, and the smart scan action runs only
                // after OK is tapped.
                if (App.IsDemoRunning)
                {
                    CustomAlertDialog mAlertDialog = new CustomAlertDialog(this.Activity);
                    mAlertDialog.SetupTitle(this.Resources.GetString(Resource.String.error_general));
                    mAlertDialog.SetupMessage(GetString(Resource.String.training_mode_inventory_not_available_message));
                    mAlertDialog.SetupPositiveButton(this.Resources.GetString(Resource.String.ok),
                          new EventHandler((object senderAlert, EventArgs args) =>
                          {
                              mAlertDialog.Dismiss();
                              SmartScanButtonPart();
                          }));
                    mAlertDialog.Create();
                    mAlertDialog.Show();
                }
                else
                {
                    SmartScanButtonPart();
                }
            };

            mAlertView.Click += MAlertView_Click;
            mScanPackageTV = mContentView.FindViewById<TextView>(Resource.Id.tv_package_msg);

            // Zebra and Belretia devices get their own prompt text. All other devices keep the
            // text from the layout.
            if (DALSALOR.AccessPoint.RetailApp.Utils.Utility.IsZebraDevice)
            {
                mScanPackageTV.Text = Resources.GetString(Resource.String.zebra_scan_package_msg);
            }
            else if (DALSALOR.AccessPoint.RetailApp.Utils.Utility.IsDeviceBelongsToBelretia())
            {
                mScanPackageTV.Text = Resources.GetString(Resource.String.casino_prirevio_scan_package_msg);
            }

            return mContentView;
        }

        /// <summary>
        /// Open lat/long dialogs are closed when the fragment pauses. OnResume can then show them
        /// again if the conditions still hold.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            if (latLongDeviceLocationALertDlg != null && latLongDeviceLocationALertDlg.IsShowing)
            {
                latLongDeviceLocationALertDlg.Dismiss();
            }

            if (latLongAppPermissionAlertDlg != null && latLongAppPermissionAlertDlg.IsShowing)
            {
                latLongAppPermissionAlertDlg.Dismiss();
            }

        }

        /// <summary>
        /// Dismisses and drops both dialog references so they do not outlive the view they were
        /// created for.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();
            if (latLongDeviceLocationALertDlg != null)
            {
                latLongDeviceLocationALertDlg.Dismiss();
                latLongDeviceLocationALertDlg = null;
            }
            if (latLongAppPermissionAlertDlg != null)
            {
                latLongAppPermissionAlertDlg.Dismiss();
                latLongAppPermissionAlertDlg = null;
            }
        }


        /// <summary>
        /// Does nothing while the date/time alert is on. Zebra devices trigger the hardware
        /// scanner, Belretia devices do nothing, and every other device opens ScanActivity in smart
        /// scan mode.
        /// </summary>
        void SmartScanButtonPart()
        {
            if (IsDateTimeAlertEnabled == false)
            {
                try
                {
                    // Zebra devices use the hardware scanner; Belretia devices launch nothing from
                    // this button.
                    if (Utility.IsZebraDevice)
                    {
                        ((HomeActivity)TakeAction).FireZebraScanner();
                    }
                    else if(!Utility.IsDeviceBelongsToBelretia())
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.PERFORMANCE, "NavigateLog: Navigated to SmartScan" + System.DateTime.Now.ToString());

                        // The result comes back to the host activity's OnActivityResult with
                        // request code 1, not to this fragment.
                        Android.Content.Intent intent = new Android.Content.Intent(this.Activity,
                            typeof(DALSALOR.AccessPoint.RetailApp.Droid.Activity.ScanActivity));

                        Bundle bundle = new Bundle();
                        bundle.PutBoolean("IS_SMART_SCAN", true);
                        intent.PutExtra("SCAN_BUNDLE", bundle);
                        int requestCode = 1;
                        this.Activity.StartActivityForResult(intent, requestCode);
                        // Set only after the launch call returns, so a launch that throws leaves
                        // it false. It suppresses the location alerts on the following resume
                        // checks.
                        isScanActivityLaunchedfromSmartScan = true;

                    }

                }
                catch (Exception ex)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "HomeFragment.SmartScanButtonPart() failed.");
                }
            }

        }
        /// <summary>
        /// Passes the cached content view to the base overload, so it relies on OnCreateView having
        /// run.
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }
        /// <summary>
        /// The banner tap opens the system date settings while the date/time alert is on. Otherwise
        /// it flags an inventory action in the shared process data and opens the Inventory view,
        /// with a notice dialog first in demo mode. ShowRTUSmartAlert's OK button also calls this
        /// method.
        /// </summary>
        void MAlertView_Click(object msender, EventArgs e)
        {
            try
            {
                if (IsDateTimeAlertEnabled == true)
                {
                    StartActivity(new Android.Content.Intent(Android.Provider.Settings.ActionDateSettings));
                }
                else
                {
                    mProcessData = TakeAction.GetProcessData();
                    // Written back through SetProcessData before navigating, so the Inventory view
                    // sees the flag.
                    mProcessData.IsInventoryActionRequired = true;
                    TakeAction.SetProcessData(mProcessData);
                    if (App.IsDemoRunning)
                    {
                        CustomAlertDialog mAlertDialog = new CustomAlertDialog(this.Activity);
                        mAlertDialog.SetupTitle(Android.App.Application.Context.GetString(Resource.String.error_general));
                        mAlertDialog.SetupMessage(Android.App.Application.Context.GetString(Resource.String.training_mode_inventory_not_available_message));
                        mAlertDialog.SetupPositiveButton(Android.App.Application.Context.GetString(Resource.String.ok),
                              new EventHandler((object senderAlert, EventArgs args) =>
                              {
                                  mAlertDialog.Dismiss();
                                  TakeAction.NavigateToView(EFragmentIdentifier.Inventory, "");
                              }));
                        mAlertDialog.Create();
                        mAlertDialog.Show();
                    }
                    else
                    {
                        TakeAction.NavigateToView(EFragmentIdentifier.Inventory, "");
                    }

                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "MAlertView_Click(object msender, EventArgs e) failed.");
            }
        }

        /// <summary>
        /// Sets IsDateTimeAlertEnabled and brings the banner, the refresh button, the scanner and
        /// the smart scan button in line with it.
        /// </summary>
        public void UpdateAlertViews(bool isAlertViewEnabled)
        {

            IsDateTimeAlertEnabled = isAlertViewEnabled;
            // The date/time alert wins over the inventory alert and also disables scanning,
            // including the hardware scanner on Zebra and Belretia devices.
            if (isAlertViewEnabled == true)
            {
                EnableDateTimeAlertView(true);
                TakeAction.EnableRefreshButton(true);
                if (DALSALOR.AccessPoint.RetailApp.Utils.Utility.IsZebraDevice || DALSALOR.AccessPoint.RetailApp.Utils.Utility.IsDeviceBelongsToBelretia())
                {
                    TakeAction.DisableScannerDevice();
                }
                mSmartScanButton.Enabled = false;
            }
            else
            {
                IInventoryManager mManager = App.Container.Resolve<IInventoryManager>();
                // With RTU packages present the tap-to-download banner shows. Otherwise the banner
                // is hidden through EnableDateTimeAlertView(false), because
                // EnableInventoryAlertView(false) changes nothing.
                if (mManager.IsReadyForDalsalorPkgAvailable() == true)
                {
                    EnableInventoryAlertView(true);
                }
                else
                {
                    EnableDateTimeAlertView(false);
                }
                // This repeats the device split in OnResume, and Zebra and Belretia devices also
                // get the hardware scanner turned back on.
                if (!DALSALOR.AccessPoint.RetailApp.Utils.Utility.IsZebraDevice && !DALSALOR.AccessPoint.RetailApp.Utils.Utility.IsDeviceBelongsToBelretia())
                {
                    TakeAction.EnableScanButton(false);
                }
                else
                {
                    TakeAction.EnableKeyInButton(true);
                    TakeAction.EnableScannerDevice();
                }

                mSmartScanButton.Enabled = true;
            }

        }
        /// <summary>
        /// Shows or hides the smart pickup icon, its label and its notify-by time together.
        /// </summary>
        public void UpdateSmartPickupView(bool iconVisibility)
        {
            if (iconVisibility)
            {
                mSmartPickupButton.Visibility = ViewStates.Visible;
                mSmartPickupText.Visibility = ViewStates.Visible;
                mTxtSmartPUNotifyByTime.Visibility = ViewStates.Visible;
                // Demo mode shows a fixed time string. Otherwise the access point's Time is shown,
                // or an empty string when no access point details exist.
                mTxtSmartPUNotifyByTime.Text = App.IsDemoRunning
                    ? "15:29:00"
                    : ((DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetAccessPointDetails() == null)
                        ? ""
                        : DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetAccessPointDetails().Time);
            }
            else
            {
                mSmartPickupButton.Visibility = ViewStates.Gone;
                mSmartPickupText.Visibility = ViewStates.Gone;
                mTxtSmartPUNotifyByTime.Visibility = ViewStates.Gone;
                mTxtSmartPUNotifyByTime.Text = "";
            }

        }

        /// <summary>
        /// Turns the shared banner into the wrong-time warning, or hides it. It also hides the
        /// banner for the inventory case.
        /// </summary>
        private void EnableDateTimeAlertView(bool enable)
        {
            if (enable == true)
            {
                mAlertView.Visibility = ViewStates.Visible;
                mAlertView.SetBackgroundResource(Resource.Color.color_white);
                mAlertImgV.SetBackgroundResource(Resource.Drawable.error_sm);
                mAlertTV.Text = base.Resources.GetString(Resource.String.incorrecttimeset);
            }
            else
            {
                mAlertView.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Reuses the same banner views as the date/time alert, so whichever method runs last
        /// decides what the banner shows.
        /// </summary>
        private void EnableInventoryAlertView(bool enable)
        {
            if (enable == true)
            {
                mAlertView.Visibility = ViewStates.Visible;
                mAlertView.SetBackgroundResource(Resource.Color.color_very_light_grey);
                mAlertImgV.SetBackgroundResource(Resource.Drawable.refresh_sm_alternate);
                mAlertTV.Text = base.Resources.GetString(Resource.String.tap_to_download_msg);
            }

        }

        /// <summary>
        /// Both items share v.Id as their item id, so OnContextItemSelected tells them apart only
        /// by title text.
        /// </summary>
        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
            base.OnCreateContextMenu(menu, v, menuInfo);
            menu.Add(0, v.Id, 0, "Import and Replace DB");
            menu.Add(0, v.Id, 0, "Export DB");
        }

        /// <summary>
        /// The start toast shows before either action runs. The method returns true for every item,
        /// including unknown ones, so no item is passed on.
        /// </summary>
        public override bool OnContextItemSelected(IMenuItem item)
        {
            Toast.MakeText(Activity, "DB Activity is Started", ToastLength.Short).Show();

            if (item.TitleFormatted.ToString() == "Import and Replace DB")
            {
                // After a successful import, three timestamps are saved from the current time: one
                // as MM/dd/yyyy HH:mm:ss in the invariant culture and two as tick counts.
                var success = ((HomeActivity)Activity).ImportAndReplaceDBFromAssets();
                if (success)
                {
                    Utility.SaveSettings(Utility.GetCurrentDateTime().ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture), "LastAPProfileRefreshTimestamp");
                    Utility.SaveSettings(Utility.GetCurrentDateTime().Ticks.ToString(), "LastFullDownloadTimestamp");
                    Utility.SaveSettings(Utility.GetCurrentDateTime().Ticks.ToString(), "LastManualRefreshTimestamp");
                    Toast.MakeText(Activity, "Database is Replaced", ToastLength.Short).Show();
                }
                else
                {
                    Toast.MakeText(Activity, "Database is not Replaced", ToastLength.Short).Show();
                }
            }
            else if (item.TitleFormatted.ToString() == "Export DB")
            {
                ((HomeActivity)Activity).ExtractDB();
                // This toast is shown whatever ExtractDB did.
                Toast.MakeText(Activity, "Database is Extracted", ToastLength.Short).Show();
            }
            return true;
        }
        //this method is used to check for rtu packages presence in inventory
        public void CheckForRTUPkgAvailableForSmartAlertAsync()
        {
            App.Container.Resolve<ILogger>()
                .Log(LogLevel.INFO, "checking for RTU packages presence in inventory");

            ISmartAlertManager _smartAlertManager;
            _smartAlertManager = App.Container.Resolve<ISmartAlertManager>();
            string schedulesDayOfWeek = _smartAlertManager.GetSchedulesDayOfWeek().ToUpper();
            Preferences.Set("RTUSmartAlertDOW", schedulesDayOfWeek);
            var inventoryManager = App.Container.Resolve<IInventoryManager>();
            if (inventoryManager.IsReadyForDalsalorPkgAvailable())
            {
                if (_smartAlertManager.IsSmartAlertNeedsTobeShown(Preferences.Get("RTUSmartAlertDisplayCount", 0)))
                {
                    ShowRTUSmartAlert();
                    App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "HomeFragment-> Showing Smart Alert for RTU packages");
                }
            }
            else
            {
                // A count of 1 makes RtuSmartAlertPriority go on to the close-bag or location
                // step.
                Preferences.Set("RTUSmartAlertDisplayCount", 1);
                App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "HomeFragment-> No RTU packages in inventory");
            }
        }

        /// <summary>
        /// Shows the RTU smart alert. Tapping OK counts the display, then runs the banner tap
        /// logic, which usually leads to the Inventory view.
        /// </summary>
        private void ShowRTUSmartAlert()
        {
            CustomAlertDialog mAlertDialog = new CustomAlertDialog(this.Activity);
            mAlertDialog.SetupTitle(Android.App.Application.Context.GetString(Resource.String.error_general));
            mAlertDialog.SetupMessage(this.Resources.GetString(Resource.String.smartAlertMsgReadyForDALSALOR));
            mAlertDialog.SetupPositiveButton(Android.App.Application.Context.GetString(Resource.String.ok),
                  new EventHandler((object senderAlert, EventArgs args) =>
                  {
                      App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "RTU Smart alert OK button clicked");
                      ISmartAlertManager mgr = App.Container.Resolve<ISmartAlertManager>();
                      if (mgr != null)
                      {
                          // Counted before MAlertView_Click runs, so the count is updated even if
                          // the navigation that follows throws.
                          mgr.IncrementSmartAlertPreference(); // Increments Smart Alert Preference to avoid showing next time till configured days is crossed:
                      }
                      mAlertDialog.Dismiss();
                      MAlertView_Click(senderAlert, args);
                  }));
            mAlertDialog.Create();
            ((HomeActivity)Activity)._IsIgnoreLocationAlertDialog = true;
            mAlertDialog.Show();
            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "RTU Smart alert shown");
        }

        /// <summary>
        /// Returns true when the GPS or network provider is enabled. Any exception is logged and
        /// gives false.
        /// </summary>
        public bool IsDeviceLocationEnabled()
        {
            bool isEnabled = false;
            try
            {
                LocationManager locationManager = (LocationManager)Application.Context.GetSystemService(Context.LocationService);
                isEnabled = locationManager.IsProviderEnabled(LocationManager.GpsProvider)
                       || locationManager.IsProviderEnabled(LocationManager.NetworkProvider);
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, "IsDeviceLocationEnabled Error:" + ex.StackTrace);
            }
            return isEnabled;
        }

        /// <summary>
        /// Maps the manager's alert type to a message and a dialog. Soft alerts swap {{DAY}} for
        /// RemainingDays; for example, 3 gives "3" in the text. Any other type shows nothing.
        /// </summary>
        private void ShowLatLongAlert(LatLongAlertData alertData)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "ShowLatLongAlert:" + alertData.AlertType);
            switch (alertData.AlertType)
            {
                case "DEVICE_LOCATION_SOFT":
                    string deviceLocationSoftMessage = this.Resources.GetString(Resource.String.latlong_privacy_alert_soft_msg);
                    string softMsdDaysStr = deviceLocationSoftMessage.Replace("{{DAY}}", alertData.RemainingDays.ToString());
                    ShowDeviceLocationAlert(softMsdDaysStr, false);
                    break;
                case "DEVICE_LOCATION_HARD":
                    string deviceLocationHardMessage = this.Resources.GetString(Resource.String.latlong_privacy_alert_hard_msg);
                    ShowDeviceLocationAlert(deviceLocationHardMessage, true);
                    break;

                case "APP_LOCATION_SOFT":
                    string appSoftMessage = this.Resources.GetString(Resource.String.latlong_permission_alert_soft);
                    string appSoftMessageDayStr = appSoftMessage.Replace("{{DAY}}", alertData.RemainingDays.ToString());
                    ShowAppPermissionAlert(appSoftMessageDayStr, false);
                    break;

                case "APP_LOCATION_HARD":
                    string appHardMessage = this.Resources.GetString(Resource.String.latlong_permission_alert_hard);
                    ShowAppPermissionAlert(appHardMessage, true);
                    break;
            }
        }

        /// <summary>
        /// The OK button opens the system location source settings. Only soft alerts (IsHardAlert
        /// false) get a Cancel button, so a hard alert can only be left through OK.
        /// </summary>
        private void ShowDeviceLocationAlert(string message, bool IsHardAlert)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Location alert-" + message + " -shown");
            latLongDeviceLocationALertDlg = new CustomAlertDialog(this.Activity);
            latLongDeviceLocationALertDlg.SetupTitle(Application.Context.GetString(Resource.String.error_general));
            latLongDeviceLocationALertDlg.SetupMessage(message);
            latLongDeviceLocationALertDlg.SetupPositiveButton(Application.Context.GetString(Resource.String.latlong_d_positive_alerttitle_str),
              new EventHandler((object senderAlert, EventArgs args) =>
              {
                  App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Location alert- OK button clicked-  Navigating to device settings");
                  latLongDeviceLocationALertDlg.Dismiss();
                  Intent redirectToDeviceSetting = new Intent(Android.Provider.Settings.ActionLocationSourceSettings);
                  StartActivity(redirectToDeviceSetting);
              }));
            if (IsHardAlert == false)
            {
                latLongDeviceLocationALertDlg.SetupNegativeButton(Application.Context.GetString(Resource.String.str_cancel_capital),
                   new EventHandler((object senderAlert, EventArgs args) =>
                   {
                       App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "Location alert- Cancel button clicked- No action taken");
                       latLongDeviceLocationALertDlg.Dismiss();
                   }));
            }
            latLongDeviceLocationALertDlg.Create();
            latLongDeviceLocationALertDlg.Show();

        }
        /// <summary>
        /// The OK button opens this app's details page in settings, with NewTask because the start
        /// goes through the application context. As with device alerts, only soft alerts can be
        /// cancelled.
        /// </summary>
        private void ShowAppPermissionAlert(string message, bool IsHardAlert)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "App permission alert-" + message + " -shown");
            latLongAppPermissionAlertDlg = new CustomAlertDialog(this.Activity);
            latLongAppPermissionAlertDlg.SetupTitle(this.Resources.GetString(Resource.String.error_general));
            latLongAppPermissionAlertDlg.SetupMessage(message);
            latLongAppPermissionAlertDlg.SetupPositiveButton(Resources.GetString(Resource.String.latlong_d_positive_alerttitle_str),
              new EventHandler((object senderAlert, EventArgs args) =>
              {
                  App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "App permission alert- OK button clicked-  Navigating to app settings");
                  latLongAppPermissionAlertDlg.Dismiss();

                  //Redirecting user to App setting
                  var redirectToDeviceSetting = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings,
                              Android.Net.Uri.Parse("package:" + Application.Context.PackageName));
                  redirectToDeviceSetting.AddFlags(ActivityFlags.NewTask);
                  Application.Context.StartActivity(redirectToDeviceSetting);

              }));

            if (IsHardAlert == false)
            {
                latLongAppPermissionAlertDlg.SetupNegativeButton(Resources.GetString(Resource.String.str_cancel_capital),
                   new EventHandler((object senderAlert, EventArgs args) =>
                   {
                       App.Container.Resolve<ILogger>().Log(LogLevel.INFO, "App permission alert- Cancel button clicked");
                       latLongAppPermissionAlertDlg.Dismiss();
                   }));
            }
            latLongAppPermissionAlertDlg.Create();
            latLongAppPermissionAlertDlg.Show();

        }
    }
}
