/*
 * Hosts the app's home screen as a single-task portrait activity. OnCreate inflates the layout,
 * wires the toolbar, locked drawer and floating scan button, and shows the home content. It then
 * subscribes to alert events resolved from the Unity container and registers broadcast receivers,
 * using a different API depending on the Android version. Outside demo mode it also starts the
 * message download timer and a sync. CloseBagIconVisibility sets the close-bag toolbar icon, toast
 * and alert from consolidation state. The scan button builds a bundle from mProcessData and either
 * starts ScanActivity for a result or, on devices flagged by either Utility device check, opens a
 * key-in dialog fragment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Xml.Serialization;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using Java.Lang;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Services;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using AndroidX.DrawerLayout.Widget;
using AndroidX.Fragment.App;
using Google.Android.Material.Navigation;
using LinkOS.Plugin;
using LinkOS.Plugin.Abstractions;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Printer;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    [Activity(Name = "com.dalsalor.accesspoint.HomeActivity", Theme = "@style/Theme.AppCompat.Light.NoActionBar", Label = "DALSALOR Access Point™", ScreenOrientation = ScreenOrientation.Portrait,
        LaunchMode = LaunchMode.SingleTask, Exported = true)]
    [IntentFilter(new[] { "home.RECVR" }, Categories = new[] { Intent.CategoryDefault })]
    public partial class HomeActivity : BaseActivity, ITakeAction, AndroidX.Fragment.App.FragmentManager.IOnBackStackChangedListener, IDialogInterfaceOnDismissListener
    {
        // Instance of current activity used to check next activtiy
        private static HomeActivity Instance;

        #region V A R I A B L E S

        // Layouts 
        private DrawerLayout mDrawerLayout;
        // Found in InitViews; its menu drives consolidated-returns visibility and item selection.
        private NavigationView mNavigationView;

        // Toolbar
        private AndroidX.AppCompat.Widget.Toolbar mToolbar;
        // ScanButtonPart reads this text, trimmed, both as the TITLE extra and to choose the
        // request code.
        private Android.Widget.TextView toolbarTitle;
        // Wired in InitViews to MScanButton_Click.
        private Android.Widget.Button mScanFlottingButton;
        private CustomProgressDialog mProgressDialog;
        // The setter is private, so other classes can read the dialog but only this class can
        // replace it.
        public CustomProgressDialog ProgressDialog
        {
            get
            {
                return mProgressDialog;
            }
            private set
            {
                mProgressDialog = value;
            }
        }

        // Fragment manager and ITakeAction interface
        private const int POPBACKSTACK_INCLUSIVE_FLAG = 1;
        // Flag values for popping the fragment back stack: 1 also pops the named entry, 0 stops
        // just above it.
        private const int POPBACKSTACK_NONE_FLAG = 0;

        /// <summary>
        /// For passing data between fragments
        /// </summary>
        public BaseFragment CurrentFragment { get; set; }



        /// <summary>
        /// Interface from base activity to track status of bluetooth discovery
        /// </summary>
        public bool IsDiscoveryOver { get; set; }

        /// <summary>
        /// Interface from base activity to track status of process print functions
        /// </summary>
        public bool? IsPrintOver { get; set; }

        /// <summary>
        /// Track cancellation of voidDropoff process
        /// </summary>
        public bool IsVoidDropOffProcessed { get; set; }

        // To hold transaction data (switch between voidscan and normal dropoff)
        private CustomInventorySelectedItemsAlert mInventoryAlert;
        // ScanButtonPart creates a new instance on each call on flagged devices and shows it with
        // the tag "KEY_IN_ZEBRA_FRAGMENT".
        private KeyInZebraFragment mKeyInZebraFragment;

        // Download message alarm settings
        const string SYNC_TYPE_ID = "SYNC_TYPE";
        // Identifiers for the sync type and the sync interval type used by the download alarm.
        const string SYNC_INTERVEL_TYPE_ID = "SYNC_INTERVEL_TYPE";
        // OnCreate starts the message timer and resets sync if this field, mPendingIntent or
        // OnSyncReceiveImpl is null.
        private AlarmManager mAlarmManager;
        private PendingIntent mPendingIntent;
        // Static, so these notification views are shared across all instances of the activity.
        private static TextView mlblMessageNotifCount;
        private static ImageView mlblInventoryNotify;
        // Static callback; if it is null, OnCreate starts the download timer again.
        private static Action<Context, Intent> OnSyncReceiveImpl { get; set; }

        // Read-only access to the USB permission receiver that OnCreate registers for
        // ACTION_USB_PERMISSION.
        public UsbPermissionReceiver UsbPermissionReceiver
        {
            get
            {
                return musbPermissionReceiver;
            }
        }
        // OnCreate registers whatever object this holds at that moment; assigning a new value
        // later does not register the new object.
        public LogoutIntentReceiver LogoutIntentReceiver1
        {
            get
            {
                return logoutIntentReceiver1;
            }
            set
            {
                logoutIntentReceiver1 = value;
            }
        }
        // Static events; OnCreate subscribes the handlers of the instance being created, and each
        // handler clears process data and finishes the task's activities.
        private static event EventHandler LogoutIntentReceived;
        private static event EventHandler FdLogoutIntentReceived;

        private HomeActivity.SeiucScannerBroadcast seiucScannerBroadcastObj = null;

        // Looked up in InitViews from textViewToastMsg.
        private Android.Widget.TextView txtToastMessage = null;
        public bool IsClosePolyBagView = false;

        public bool IsReprintLabelRadioBtnChecked = false;

        private bool mFirstTimeSyncFlag { get; set; }
        private bool mIsNewLaunch { get; set; }

        //Property to check if device unlock is triggered or not
        private bool IsDeviceUnlockTriggered { get; set; }

        //Property to check wheter date time needs to be check or not
        private bool IsDateTimeEnabled { get; set; }
        private bool IsInvokedonScan { get; set; }

        /// <summary>
        /// Saves the reference for menu item present in tool bar to update dynamically
        /// </summary>
        private IMenuItem mMenuItemCloseBagAlert;

        private IMenu mMenu;
        private DateTime? mPkgScanEvent;

        /// <summary>
        /// Holds the close bag reached count to show popup
        /// </summary>
        public int CloseBagReachedPackageCount = 0;

        // ScanButtonPart resets this to false before starting the date-time validation, so the
        // alert can appear again.
        private bool IsDateTimeAlertShown;
        /// <summary>
        /// Holds the incremental delay count to disable the scanning in the scan function 
        /// </summary>
        private int IncrementalDelayCount;

        private bool IsSmartScanOptionsDialogShown = false;
        public bool IsPrintingAllowedForCloseBagDetails = false;
        private bool IsWrongDateTimeDialogVisible = false;
        private bool AvoidClosenowCloselaterPopupFromScanActivity = false;
        // CloseBagIconVisibility resets this to false on every call.
        public bool _IsIgnoreLocationAlertDialog = false;
        // Backing field for IsMenuItemCloseBagIconVisibile; CloseBagIconVisibility writes it
        // directly.
        public bool _IsMenuItemCloseBagIconVisibile = false;
        // The getter returns true in demo mode when the access point supports consolidation
        // returns, whatever the field holds, so setting false has no visible effect in that case.
        public bool IsMenuItemCloseBagIconVisibile
        {
            get 
            { 
                return (App.IsDemoRunning && DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetAccessPointDetails().IsConsolidationReturnsSupported) || _IsMenuItemCloseBagIconVisibile; 
            }
            set
            {
                _IsMenuItemCloseBagIconVisibile = value;
            }
        }

        /// <summary>
        /// Close Bag alert flag
        /// </summary>
        private bool IsCloseBagAlertMessageVisible = false;
        /// <summary>
        /// Show Close Bag alert message on item added
        /// </summary>
        public bool IsShowCloseAlertOnHomeFragment = false;
        #endregion

        #region C R E A T E  &  L I F E C Y C L E  M E T H O D S

        // Order matters: the layout must be set before InitViews looks up views, and InitViews
        // must run before ShowHome and the receiver registration that follow.
        protected override void OnCreate(Bundle savedInstanceState)
        {
            ((ILogger)App.Container.Resolve(typeof(ILogger))).Log(LogLevel.Trace, "HomeActivity - > OnCreate Called");
            base.OnCreate(savedInstanceState);

            Instance = this;

            // Passed as the export flag to ContextCompat.RegisterReceiver on the newer-API path
            // below.
            int ExportedFlag = (int)ReceiverFlags.Exported;

            SetContentView(Resource.Layout.MainActivity);

            InitViews();

            ShowHome();

            ((IDeviceDisabledAlert)App.Container.Resolve(typeof(IDeviceDisabledAlert))).ErrorReceived += HomeActivity_ErrorReceived;
            ((IAlert)App.Container.Resolve(typeof(IAlert))).OnAlert += HomeActivity_Alert;
            ((IDeviceAlert)App.Container.Resolve(typeof(IDeviceAlert))).OnAlert += HomeActivity_DeviceAlert;
            // The check is strictly greater than Tiramisu (API 33), so only API 34 and later take
            // this path. Android 14 requires receivers registered at runtime to declare whether
            // they are exported, so those versions use the flagged overload.
            if (Build.VERSION.SdkInt> BuildVersionCodes.Tiramisu)
            {
                ContextCompat.RegisterReceiver(this,musbPermissionReceiver, new IntentFilter(ACTION_USB_PERMISSION), ExportedFlag);
                ContextCompat.RegisterReceiver(this,LogoutIntentReceiver1, new IntentFilter(LOGOUT_INTENT_ACTION), ExportedFlag);
            }
            else
            {
                RegisterReceiver(musbPermissionReceiver, new IntentFilter(ACTION_USB_PERMISSION));
                RegisterReceiver(LogoutIntentReceiver1, new IntentFilter(LOGOUT_INTENT_ACTION));
            }

            // The hardware-scanner receiver is registered only on devices where
            // IsDeviceBelongsToBelretia is true; on other devices seiucScannerBroadcastObj stays
            // null.
            if (DALSALOR.AccessPoint.RetailApp.Utils.Utility.IsDeviceBelongsToBelretia())
            {
                // Created only inside this branch, so the receiver exists only on devices that
                // pass this check.
                seiucScannerBroadcastObj = new SeiucScannerBroadcast();
                if (Build.VERSION.SdkInt > BuildVersionCodes.Tiramisu)
                {
                    ContextCompat.RegisterReceiver(this, seiucScannerBroadcastObj, new IntentFilter("com.android.server.scannerservice.scan"), ExportedFlag);
                }
                else
                {
                    RegisterReceiver(seiucScannerBroadcastObj, new IntentFilter("com.android.server.scannerservice.scan"));
                }
                ((ILogger)App.Container.Resolve(typeof(ILogger))).Log(LogLevel.Debug, "SeiucScannerBroadcast Registered");
            }
            // Each OnCreate adds this instance's handlers to the static events.
            LogoutIntentReceived += LogoutIntentReceivedHandler;
            FdLogoutIntentReceived += FdLogoutIntentReceivedHandler;

            // The nested if has no braces: the timer and sync start only outside demo mode, and
            // only when at least one of the three sync objects is null.
            if (mAlarmManager == null || mPendingIntent == null || OnSyncReceiveImpl == null)
                if (!App.IsDemoRunning) {
                    StartMessageDownloadTimer(MESSAGE_DOWNLOAD_INTERVAL);
                    ResetSync(true);
                }

            // Resolved from the container and null-checked before loading smart-alert preferences.
            var smartAlertManager = (ISmartAlertManager)App.Container.Resolve(typeof(ISmartAlertManager));
            if (smartAlertManager != null)
            {
                smartAlertManager.SetSmartAlertPreferences();
            }
            ((ILogger)App.Container.Resolve(typeof(ILogger))).Log(LogLevel.Info, "NavigateLog: Home screen has been launched.");
        }


        // In demo mode, both arguments are ignored and rebuilt from the consolidation manager.
        // Example: an indicator of "True" lowercases to "true", so the trigger is true, the count
        // becomes GetCloseBagCountForDemoMode() (say 3), and the icon becomes visible. Any other
        // indicator sets the count to 0 and hides the icon.
        private void CloseBagIconVisibility(bool isVisible, bool isDownloadClosePolybagTriggered = false)
        {
            if (App.IsDemoRunning)
            {
                isDownloadClosePolybagTriggered = false;
                IConsolidationManager mcloseBagManager = App.Container.Resolve<IConsolidationManager>();
                if (mcloseBagManager != null)
                {
                    isDownloadClosePolybagTriggered=  mcloseBagManager.GetCloseIndicatorValueForDemoMode().ToLower().Equals("true");
                    CloseBagReachedPackageCount = isDownloadClosePolybagTriggered ? mcloseBagManager.GetCloseBagCountForDemoMode() : 0;
                    isVisible = isDownloadClosePolybagTriggered;
                }

                // Only in demo mode; it refreshes the bag-management notification after the demo
                // values above are loaded.
                UpdateBagManagementNotificationInDemoMode();
            }
            _IsIgnoreLocationAlertDialog = false;
            _IsMenuItemCloseBagIconVisibile = isVisible;
            // True when the access point's country code equals the
            // CountryCodeCheckForPrintingConsolidatedReturn config value, ignoring case; a match
            // suppresses the close-bag alert paths below.
            bool IsCanadaCountry = (DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetAccessPointDetails().CountryCode.Equals(((IAppConfig)App.Container.Resolve(typeof(IAppConfig))).GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"), StringComparison.OrdinalIgnoreCase));
            // Show Close polybag popup alert first
            if (CloseBagReachedPackageCount > 0 && !IsCloseBagAlertMessageVisible && isDownloadClosePolybagTriggered && !IsCanadaCountry)
                IsShowCloseAlertOnHomeFragment = true;

            // The flag set just above stays true unless Home is visible now. That defers the alert
            // until the home fragment shows it.
            if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.Home)
            {
                IsShowCloseAlertOnHomeFragment = false;
                // mMenuItemCloseBagAlert must already be assigned from the toolbar menu, or this
                // call fails.
                mMenuItemCloseBagAlert.SetVisible(isVisible);

                // IsCloseBagAlertMessageVisible stops the toast from repeating while an alert is
                // pending.
                if (CloseBagReachedPackageCount > 0 && !IsCloseBagAlertMessageVisible)
                {
                    string message = this.Resources.GetString(Resource.String.closing_polybag_at_home_title);
                    // Example: with a count of 4, every "##" in the resource text is replaced by
                    // "4".
                    message = message.Replace("##", CloseBagReachedPackageCount.ToString());
                    Show_ToastMessage(message, true, 10000);
                    IsCloseBagAlertMessageVisible = true;

                    if (isDownloadClosePolybagTriggered && !IsCanadaCountry)
                    {
                        if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.Home || mProcessData.CurrentVisibleFragment == EFragmentIdentifier.SwitchPrinting)
                        {
                            // Demo mode forces a count of 1 so the alert always shows; otherwise
                            // the stored preference is used, defaulting to 0.
                            int mRTUSmartAlertDisplayCount = App.IsDemoRunning ? 1 : Xamarin.Essentials.Preferences.Get("RTUSmartAlertDisplayCount", 0);
                            // With a count of 0 the alert is not shown now; the Utility flag is
                            // set instead, so the check can happen later.
                            if (mRTUSmartAlertDisplayCount > 0)
                            {
                                ShowCloseBagAlertOnSmartScanScreen(DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetCloseBagAlertType(), false);
                            }
                            else
                                DALSALOR.AccessPoint.RetailApp.Utils.Utility.IsCloseBagAlertCheckRequired = true;
                        }
                    }
                    else
                    {
                        // When nothing is triggered, or IsCanadaCountry holds, the flag is cleared
                        // so a later call can show the toast again.
                        IsCloseBagAlertMessageVisible = false;
                    }
                }
                else if (!_IsMenuItemCloseBagIconVisibile && !isDownloadClosePolybagTriggered)
                {
                    // With no icon and no trigger, the location-permission check runs on the home
                    // fragment found by tag, if that fragment exists.
                    HomeFragment homeFragment = SupportFragmentManager.FindFragmentByTag("HOME_FRAGMENT") as HomeFragment;
                    if (homeFragment != null)
                        homeFragment.IsGeoLocationPermission();
                }
            }

        }

        // Clears process data, then finishes every activity in this task.
        private void LogoutIntentReceivedHandler(object sender, EventArgs e)
        {
            ((ILogger)App.Container.Resolve(typeof(ILogger))).Log(LogLevel.Trace, "Received SOLMETOR Logout intent. App will move to background.");
            ClearProcessData();
            FinishAffinity();
        }

        private void FdLogoutIntentReceivedHandler(object sender, EventArgs e)
        {
            ((ILogger)App.Container.Resolve(typeof(ILogger))).Log(LogLevel.Trace, "Received FD Logout intent. App will move to background.");
            ClearProcessData();
            FinishAffinity();
        }

        // Reacts to the device-disabled error: it finishes all activities in the task, then starts
        // DecommissionedActivity from the application context.
        private void HomeActivity_ErrorReceived(object sender, EventArgs e)
        {
            string EVENTSTART = "<HomeActivity_ErrorReceived Start>";
            ((ILogger)App.Container.Resolve(typeof(ILogger))).Log(LogLevel.Trace, EVENTSTART);

            FinishAffinity();

            ((ILogger)App.Container.Resolve(typeof(ILogger))).Log(LogLevel.Trace, "Launching Auto-Decommission Activity");
            StartActivity(new Intent(Android.App.Application.Context, typeof(DecommissionedActivity)));

            string EVENTEND = "<HomeActivity_ErrorReceived End>";
            ((ILogger)App.Container.Resolve(typeof(ILogger))).Log(LogLevel.Trace, EVENTEND);
        }
        #endregion

        #region M E T H O D S

        /// <summary>
        /// Initialize the controls, action bar and hamburger menu, and set call-back methods
        /// </summary>
        public void InitViews()
        {
            txtToastMessage = FindViewById<TextView>(Resource.Id.textViewToastMsg);
            mToolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);

            // Must come before any SupportActionBar call; until then SupportActionBar has no
            // toolbar behind it.
            SetSupportActionBar(mToolbar);
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.humburger_menu);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            SupportActionBar.SetTitle(Resource.String.stringHome);

            // Setup the hamburger menu
            mDrawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            // Locked closed, so a swipe cannot open the drawer; it opens only through code.
            mDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
            mNavigationView = FindViewById<NavigationView>(Resource.Id.nav_view);

            // Runs before the null check below, so it depends on nav_view being present in the
            // layout.
            ConsolidatedReturnHamburgerMenuVislibility();

            if (mNavigationView != null)
            {
                // A null tint list makes menu icons draw in their own colours instead of being
                // tinted.
                mNavigationView.ItemIconTintList = null;
                mNavigationView.NavigationItemSelected += NavigationView_NavigationItemSelected;
                SetupDrawerContent(mNavigationView);
            }

            // Setup floating scan button
            mScanFlottingButton = FindViewById<Android.Widget.Button>(Resource.Id.mainScanFlottingButton);
            mScanFlottingButton.Click += MScanButton_Click;

            // Registers this activity so OnBackStackChanged is called when the fragment back stack
            // changes.
            SupportFragmentManager.AddOnBackStackChangedListener(this);
        }

        /// <summary>
        /// Displays or hides hamburger menu Consolidate Returns based on condition
        /// </summary>
        private void ConsolidatedReturnHamburgerMenuVislibility()
        {
            var mAPDetails = DALSALOR.AccessPoint.RetailApp.Utils.Utility.GetAccessPointDetails();
            // The menu item shows only when the access point supports consolidation returns and
            // its country code differs, ignoring case, from the
            // CountryCodeCheckForPrintingConsolidatedReturn config value.
            mNavigationView.Menu.FindItem(Resource.Id.menu_consolidate_return).SetVisible(mAPDetails.IsConsolidationReturnsSupported && !mAPDetails.CountryCode.Equals(((IAppConfig)App.Container.Resolve(typeof(IAppConfig))).GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"), StringComparison.OrdinalIgnoreCase));
        }

        private void MScanButton_Click(object msender, EventArgs e)
        {
            // In demo mode a warning dialog comes first, and scanning starts only when OK is
            // tapped; if the dialog is dismissed another way, no scan starts.
            if (App.IsDemoRunning)
            {
                CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
                mAlertDialog.SetupTitle(this.Resources.GetString(Resource.String.warning));
                mAlertDialog.SetupMessage(GetString(Resource.String.home_smart_scan_forum_alert));
                mAlertDialog.SetupPositiveButton(this.Resources.GetString(Resource.String.okay), (senderAlert, args) =>
                {
                    mAlertDialog.Dismiss();
                    //Launch scan process screen
                    ScanButtonPart();
                });
                mAlertDialog.Create();
                mAlertDialog.Show();
            }
            else
            {
                //Launch scan process screen
                ScanButtonPart();
            }
        }

        public void ScanButtonPart()
        {
            // Trimmed so that the exact string comparisons with resource titles below are not
            // upset by surrounding spaces.
            string currentTitle = this.toolbarTitle.Text.ToString().Trim();
            // Any exception in building or launching is logged and swallowed, so the screen stays
            // where it was.
            try
            {
                //handling date time in scanning
                if (IsDateTimeEnabled && mProcessData != null && (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.Home))
                {
                    // When date-time checking is enabled and Home is visible, the scan waits on
                    // validation; neither scan branch runs during this call.
                    IsDateTimeAlertShown = false;
                    PerformValidateDateTimeSync();
                }
                else if (!DALSALOR.AccessPoint.RetailApp.Utils.Utility.IsZebraDevice && !DALSALOR.AccessPoint.RetailApp.Utils.Utility.IsDeviceBelongsToBelretia())
                {
                    ((ILogger)App.Container.Resolve(typeof(ILogger))).Log(LogLevel.Info, "NavigateLog: Navigated to Scan" + System.DateTime.Now.ToString());

                    // This path is taken only on devices that fail both Utility device checks;
                    // those devices scan through ScanActivity.
                    Intent nextActivity = new Intent(this, typeof(ScanActivity));

                    Bundle activityBundle = new Bundle();
                    // Always false from this screen.
                    activityBundle.PutBoolean("IS_EATN_PPATN", false);

                    if (mProcessData != null)
                    {
                        // The count is passed as a string, not an integer.
                        activityBundle.PutString("ScannedPackageCount", mProcessData.mScannedPackagesList.Count.ToString());
                    }

                    // Only one module block applies, chosen by mCurrentModule: pickup, void scan
                    // or inventory.
                    if (mProcessData != null && mProcessData.mCurrentModule == EModuleIdentifier.PickUp)
                    {
                        activityBundle.PutBoolean("IS_PICKUP", true);

                        if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.PickUpSwapPackage)
                        {
                            activityBundle.PutBoolean("IS_PICKUP_SWAP_PACKAGE", true);
                            // Serialized only when the list exists and is non-empty; otherwise an
                            // empty string is sent.
                            string selectPackageList = (mProcessData.mCPPackageList != null) && mProcessData.mCPPackageList.Count > 0 ? UtilityHelper.Serialize<List<CPPackageData>>(mProcessData.mCPPackageList) : "";
                            activityBundle.PutString("CP_PACKAGE_LIST", selectPackageList);

                            string SELECTEDITEM = (mProcessData.mSelectedCPPackage != null) ? UtilityHelper.Serialize<CPPackageData>(mProcessData.mSelectedCPPackage) : "";
                            activityBundle.PutString("SELECTED_ITEM", SELECTEDITEM);
                        }
                        else
                        {
                            activityBundle.PutBoolean("IS_PICKUP_SWAP_PACKAGE", false);
                        }
                    }
                    else if (mProcessData != null && mProcessData.mCurrentModule == EModuleIdentifier.VoidScan)
                    {
                        activityBundle.PutBoolean("IS_VOIDSCAN", true);
                        // An empty string stands for no selected provider.
                        string SCANOBJECT = (mProcessData.mSelectedMetaDataProvider != null) ? UtilityHelper.Serialize<MetaDataProvider>(mProcessData.mSelectedMetaDataProvider) : "";
                        activityBundle.PutString("SCAN_OBJECT", SCANOBJECT);
                    }
                    else if (mProcessData != null && mProcessData.mCurrentModule == EModuleIdentifier.Inventory)
                    {
                        activityBundle.PutBoolean("IS_INVENTORY", true);
                    }
                    activityBundle.PutString("TITLE", currentTitle);
                    if (mProcessData.mScannedPackagesList != null)
                    {
                        string SCANLIST = UtilityHelper.Serialize<List<ScanDetails>>(mProcessData.mScannedPackagesList);
                        activityBundle.PutString("SCAN_LIST", SCANLIST);
                    }
                    // All scan data travels inside one nested bundle under SCAN_BUNDLE.
                    nextActivity.PutExtra("SCAN_BUNDLE", activityBundle);

                    // Stays 0 when the title matches none of the resource strings below. The
                    // result handler tells flows apart by this code.
                    int mRequestCode = 0;
                    // Titles are matched by exact, case-sensitive equality with the localized
                    // resource strings.
                    if (currentTitle == this.Resources.GetString(Resource.String.stringPickup))
                    {
                        mRequestCode = 5;
                    }
                    else if (currentTitle == this.Resources.GetString(Resource.String.stringPrintLabel))
                    {
                        mRequestCode = 3;
                    }
                    else if (currentTitle == this.Resources.GetString(Resource.String.stringDropOff))
                    {
                        mRequestCode = 2;
                    }
                    else if (currentTitle == this.Resources.GetString(Resource.String.stringConsolidateReturns))
                    {
                        mRequestCode = 6;
                    }
                    else if (currentTitle == this.Resources.GetString(Resource.String.menu_inventory))
                    {
                        mRequestCode = 4;
                    }
                    else if (currentTitle == this.Resources.GetString(Resource.String.title_driver_delivery))
                    {
                        // As the hardware scanner's driver delivery scan (HomeActivity.HardwareScan.cs).
                        mRequestCode = (int)ActionId.ACTION_DRIVER_DELIVERY;
                    }
                    else if (currentTitle == this.Resources.GetString(Resource.String.close_bag))
                    {
                        mRequestCode = 18;

                        // CurrentFragment is cast directly, so it must be a ClosePolybagFragment
                        // when CloseBag is visible, or the cast throws and the catch below logs
                        // it.
                        if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.CloseBag)
                        {
                            activityBundle.PutBoolean("IS_CLOSE_POLYBAG_FRAGMENT", true);
                            ClosePolybagFragment closePolybagFragment = (ClosePolybagFragment)CurrentFragment;
                            activityBundle.PutString("CLOSE_POLYBAG_LIST", UtilityHelper.Serialize(closePolybagFragment.GetClosePolybageList()));
                        }
                        else if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.PpATNBagList)
                        {
                            activityBundle.PutBoolean("IS_PPATN_BAGLIST_FRAGMENT", true);
                            // Same rule for PpATNBagList: CurrentFragment must be a
                            // CloseBagListForSticker.
                            CloseBagListForSticker closePolybagFragment = (CloseBagListForSticker)CurrentFragment;
                            activityBundle.PutString("CLOSE_POLYBAG_LIST", UtilityHelper.Serialize(closePolybagFragment.GetClosePolybagList()));
                        }
                        else
                        {
                            activityBundle.PutBoolean("IS_CLOSE_POLYBAG_FRAGMENT", false);
                        }
                    }

                    // The result comes back to this activity, tagged with the request code chosen
                    // above.
                    this.StartActivityForResult(nextActivity, mRequestCode);
                }
                else if (DALSALOR.AccessPoint.RetailApp.Utils.Utility.IsZebraDevice || DALSALOR.AccessPoint.RetailApp.Utils.Utility.IsDeviceBelongsToBelretia())
                {
                    // Disables the device scanner while the manual key-in dialog is open.
                    DisableScannerDevice();
                    mKeyInZebraFragment = new KeyInZebraFragment();
                    Bundle activityBundle = new Bundle();
                    // The key-in fragment gets only the current title, not the scan list or module
                    // data.
                    activityBundle.PutString("TITLE", currentTitle);
                    mKeyInZebraFragment.Arguments = activityBundle;
                    mKeyInZebraFragment.Show(SupportFragmentManager.BeginTransaction(), "KEY_IN_ZEBRA_FRAGMENT");
                }

            }
            catch (System.Exception ex)
            {
                ((ILogger)App.Container.Resolve(typeof(ILogger))).Log(LogLevel.Error, ex, "MScanButton_Click Failed");
            }
        }
        #endregion
    }
}
