/*
 * Runs the home screen's navigation, sync scheduling and sign-out for the partial HomeActivity.
 * initiateRepeatSyncTimer first calls CancelAlarmIfExists to drop any earlier alarm under the same
 * request code, then registers a repeating AlarmManager broadcast to AlarmReceiver that carries
 * the sync type and interval. The Show* methods share one pattern: check the drawer item, set the
 * toolbar title, show a new fragment under a fixed tag, and record the visible fragment and module
 * in mProcessData. UpdateHamburgerActions refreshes the drawer's message count, inventory and
 * close-bag indicators, and PerformSignOut stops the download timers before leaving the activity.
 */
using System;
using Android.App;
using Android.OS;
using DALSALOR.AccessPoint.RetailApp.Interface;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Navigation;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Android.Content;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Messages;
using Boolean = System.Boolean;
using PickUpFragment = DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUpFragment;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class HomeActivity : Base.BaseActivity, ITakeAction, AndroidX.Fragment.App.FragmentManager.IOnBackStackChangedListener, Android.Content.IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// Schedules a repeating broadcast every repeatInterval milliseconds for the given sync
        /// type; any failure is logged and swallowed, so callers get no signal that scheduling
        /// failed.
        /// </summary>
        public void initiateRepeatSyncTimer(long repeatInterval, String syncType)
        {
            try
            {
                          
                // Integer division turns milliseconds into whole minutes, e.g. 900000 ms logs as
                // 15 and anything under 60000 ms logs as 0.
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "SyncLog: Initializing Repeat Sync Timer = " + (repeatInterval / 60 / 1000) + " for " + syncType);

                // InitRefreshAction runs only while OnSyncReceiveImpl is still unset, before any
                // alarm is registered.
                if (OnSyncReceiveImpl == null)
                {
                    InitRefreshAction();
                }

                // The action string and target class identify the broadcast; the extras tell the
                // receiver which sync to run and at what interval.
                Intent _Intent = new Intent(this, typeof(AlarmReceiver));
                _Intent.SetAction("com.dalsalor.accesspoint.alarmreceiver");
                _Intent.PutExtra(SYNC_TYPE_ID, syncType);
                _Intent.PutExtra(SYNC_INTERVEL_TYPE_ID, (int)repeatInterval);

                // FULL_SYNC uses request code 7913 and every other sync type shares 7914, so one
                // full-sync alarm and one other alarm can be live at once; a repeat call for the
                // same kind replaces the earlier one.
                int requestCode = 7913;
                if (syncType != "FULL_SYNC")
                {
                    requestCode = 7914;
                }

                // The earlier alarm is cancelled before the PendingIntent is rebuilt, so a changed
                // interval does not leave the old schedule running beside the new one.
                CancelAlarmIfExists(requestCode, _Intent);
                
                // From API 31 a PendingIntent must state its mutability explicitly, so the Mutable
                // flag is added there; UpdateCurrent makes an existing intent with the same
                // request code take the new extras.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 31)
                {
                    mPendingIntent = PendingIntent.GetBroadcast(this, requestCode, _Intent, PendingIntentFlags.Mutable | PendingIntentFlags.UpdateCurrent);
                }
                else
                {
                    mPendingIntent = PendingIntent.GetBroadcast(this, requestCode, _Intent, PendingIntentFlags.UpdateCurrent);
                }
               
                mAlarmManager = (AlarmManager)GetSystemService(AlarmService);
                
                var utcTime = SystemClock.ElapsedRealtime();
                utcTime = utcTime + repeatInterval;

                Android.Icu.Util.Calendar calendar = Android.Icu.Util.Calendar.GetInstance(Android.Icu.Util.TimeZone.Default);
                calendar.Add(Android.Icu.Util.CalendarField.Minute, (int)(repeatInterval / 60 / 1000));

                // ElapsedRealtimeWakeup counts time since boot, including sleep, and can wake the
                // device; the first firing comes one interval from now and then repeats every
                // interval.
                mAlarmManager.SetRepeating(AlarmType.ElapsedRealtimeWakeup, SystemClock.ElapsedRealtime() + repeatInterval,
                       repeatInterval, mPendingIntent);

                // The logged next-run time comes from Utility.GetCurrentDateTime plus the
                // interval, so it is only the wall-clock estimate of the elapsed-time alarm.
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "initiateRepeatSyncTimer", "SyncLog: Next " + syncType + " is scheduled at  " + Utility.GetCurrentDateTime().Add(TimeSpan.FromMilliseconds(repeatInterval)).ToString("dd/MMM/yyyy HH:mm"));
            }
            catch (System.Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "initiateRepeatSyncTimer Failed");
            }
        }

        /// <summary>
        /// Cancels the alarm registered under requestCode if the system still holds a matching
        /// PendingIntent; errors are logged and not rethrown.
        /// </summary>
        private void CancelAlarmIfExists(int requestCode, Intent intent)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "SyncLog:CancelAlarmIfExists", LogNetworkStatus());

            // TimeName is used only in the log text: 7913 maps to full sync, 7914 to incremental,
            // and any other code keeps a blank name.
            String TimeName = " ";
            if (requestCode == 7913)
            {
                TimeName = "Full sync";
            }
            else if (requestCode == 7914)
            {
                TimeName = "Incremental Sync";
            }

            try
            {
                // Building the PendingIntent from the caller's intent reproduces the one the alarm
                // was set with, which is what AlarmManager.Cancel matches on.
                PendingIntent senderAlarmSystem;
                if ((int)Android.OS.Build.VERSION.SdkInt >= 31)
                {
                    senderAlarmSystem = PendingIntent.GetBroadcast(this, requestCode, intent, PendingIntentFlags.Mutable | PendingIntentFlags.UpdateCurrent);
                }
                else
                {
                    senderAlarmSystem = PendingIntent.GetBroadcast(this, requestCode, intent, PendingIntentFlags.UpdateCurrent);
                }
               
                AlarmManager alarmManager = (AlarmManager)GetSystemService(AlarmService);
                // The probe intent has the same target class and action but no extras;
                // PendingIntent matching ignores extras, so it finds the alarm whatever sync type
                // it carries.
                Intent myIntent = new Intent(this, typeof(AlarmReceiver));
                myIntent.SetAction("com.dalsalor.accesspoint.alarmreceiver");
                Boolean alarmUp;
                if ((int)Android.OS.Build.VERSION.SdkInt >= 31)
                {
                    alarmUp = PendingIntent.GetBroadcast(this, requestCode, myIntent, PendingIntentFlags.Mutable) != null;
                }
                else
                {
                    // With NoCreate, GetBroadcast returns null when no matching PendingIntent
                    // exists, so a non-null result means an alarm is registered for this request
                    // code.
                    alarmUp = PendingIntent.GetBroadcast(this, requestCode, myIntent, PendingIntentFlags.NoCreate) != null;
                }
                if (alarmUp == true)
                {
                    alarmManager.Cancel(senderAlarmSystem);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "SyncLog: Canceled Previous " + TimeName + " timer.");
                }

            }
            catch (System.Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "SyncLog:CancelAlarmIfExists");
            }
        }

        /// <summary>
        /// When Utility reports a device time difference, IsDateTimeEnabled is set to true; this
        /// method never resets it to false.
        /// </summary>
        public void ShowHome()
        {
            if (Utility.IsDeviceTimeDiffDetected)
            {
                IsDateTimeEnabled = true;
            }

            mNavigationView.Menu.FindItem(Resource.Id.nav_home).SetChecked(true);
            SetToolBarTitle(Resource.String.title_home);
            
            // A new HomeFragment is created on every call rather than reusing one found by its
            // tag.
            HomeFragment lHomeFragment = new HomeFragment();
            ShowFragment(lHomeFragment, "HOME_FRAGMENT");
            // CurrentVisibleFragment and mCurrentModule are what PerformRefresh and other code
            // read to tell which screen is showing, so every Show method must update both.
            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.Home;
            mProcessData.mCurrentModule = EModuleIdentifier.Home;
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Navigated to Home");
        }

        public void ShowInventory()
        {
            mNavigationView.Menu.FindItem(Resource.Id.nav_inventory).SetChecked(true);
            SetToolBarTitle(Resource.String.title_inventory);
            
            InventoryFragment lInventoryFragment = new InventoryFragment();
            ShowFragment(lInventoryFragment, "INVENTORY_FRAGMENT");
            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.Inventory;
            mProcessData.mCurrentModule = EModuleIdentifier.Inventory;
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Navigated to Inventory");
        }

        public void ShowDriverDelivery()
        {
            mNavigationView.Menu.FindItem(Resource.Id.nav_driver_delivery).SetChecked(true);
            // Unlike the other screens, the toolbar title is set after the fragment is shown here.
            DriverDeliveryFragment fragment = new DriverDeliveryFragment();
            ShowFragment(fragment, "DRIVER_DELIVERY_FRAGMENT");
            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.DriverDelivery;
            mProcessData.mCurrentModule = EModuleIdentifier.DriverDelivery;
            SetToolBarTitle(Resource.String.title_driver_delivery);
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Navigated to DriverDelivery");
        }
       
        public void ShowPickUp()
        {
            mNavigationView.Menu.FindItem(Resource.Id.nav_pickup).SetChecked(true);
            SetToolBarTitle(Resource.String.title_pickup);
            PickUpFragment fragment = new PickUpFragment();
            ShowFragment(fragment, "PICKUP_FRAGMENT");
            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PickUp;
            mProcessData.mCurrentModule = EModuleIdentifier.PickUp;
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Navigated to PickUp");
        }
        public void ShowSettings()
        {
            mNavigationView.Menu.FindItem(Resource.Id.nav_settings).SetChecked(true);
            SetToolBarTitle(Resource.String.title_settings);
            
            SettingsFragment lSettingsFragment = new SettingsFragment();
            ShowFragment(lSettingsFragment, "SETTINGS_FRAGMENT");
            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.Settings;
            mProcessData.mCurrentModule = EModuleIdentifier.Settings;
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Navigated to Settings");
        }
        
        public void ShowCustomerDropOff()
        {
            mNavigationView.Menu.FindItem(Resource.Id.nav_customer_dropoff).SetChecked(true);
            SetToolBarTitle(Resource.String.title_customer_dropoff);
            CustomerDropOffFragment fragment = new CustomerDropOffFragment();
            ShowFragment(fragment, "CUSTOMER_DROPOFF_FRAGMENT");
            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.CustomerDropOff;
            mProcessData.mCurrentModule = EModuleIdentifier.CustomerDropOff;
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Navigated to DropOff");

        }
        public void ShowVoidScan()
        {
            mNavigationView.Menu.FindItem(Resource.Id.nav_void_scan).SetChecked(true);
            SetToolBarTitle(Resource.String.voidshipment_label);
            // The visible fragment is recorded as VoidScanSelection while the module is VoidScan,
            // so code checking the module sees VoidScan for the selection screen too.
            VoidScanSelectionFragment fragment = new VoidScanSelectionFragment();
            ShowFragment(fragment, "VOID_SCAN_FRAGMENT");
            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.VoidScanSelection;
            mProcessData.mCurrentModule = EModuleIdentifier.VoidScan;
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Navigated to VoidScan");
        }
        
        public void ShowMessages()
        {
            mNavigationView.Menu.FindItem(Resource.Id.nav_messages).SetChecked(true);
            SetToolBarTitle(Resource.String.title_messages);
            MessagesFragment fragment = new MessagesFragment();
            ShowFragment(fragment, "MESSAGES_FRAGMENT");
            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.Messages;
            mProcessData.mCurrentModule = EModuleIdentifier.Messages;
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Navigated to Messages");
        }

        /// <summary>
        /// Reloads data for the current screen: the visible fragment is saved across
        /// ClearProcessData and written back, so the refresh keeps the screen while other process
        /// state is reset.
        /// </summary>
        public void PerformRefresh()
        {
            EFragmentIdentifier current = mProcessData.CurrentVisibleFragment;
            ClearProcessData();
            mProcessData.CurrentVisibleFragment = current;

            // In demo mode the manual sync on ISyncManager is used instead of PerformFullSync.
            if (App.IsDemoRunning == false)
            {
                PerformFullSync(false);
            }
            else
            {
                App.Container.Resolve<ISyncManager>().PerformManualSync(true);
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Clicked to Refresh");
        }

        public void ShowTrainingMaterials()
        {
        }

        /// <summary>
        /// Signs the user out; in demo mode it first switches back to the regular database, and it
        /// may send an uncommissioned device to commissioning instead of sign-in.
        /// </summary>
        public void PerformSignOut()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Perform Signout");
            
            mNavigationView.Menu.FindItem(Resource.Id.nav_signout).SetChecked(true);
            if (App.IsDemoRunning)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "EventLog: Switched to Regular Database");
                // The flag must be cleared before the container and repositories are rebuilt, so
                // the commission manager resolved next works against the regular database and not
                // the demo one.
                App.IsDemoRunning = false;
                this.InitializeUnityContainer();
                App.RegisterRepositories();

                var deviceCommissionManager = App.Container.Resolve<IDeviceCommissionManager>();
                // An uncommissioned device goes straight to CommissionActivity and returns early,
                // so the timer stops and sign-in screen below are skipped on that path.
                if (!deviceCommissionManager.IsCommissioned())
                {
                    Intent commissionActivityIntent = new Intent(this, typeof(CommissionActivity));
                    // NewTask with ClearTop starts the next activity without this one staying
                    // beneath it, and Finish then closes the home screen.
                    commissionActivityIntent.AddFlags(Android.Content.ActivityFlags.NewTask | Android.Content.ActivityFlags.ClearTop);
                    StartActivity(commissionActivityIntent);
                    Finish();
                    return;
                }
            }
            Intent signInActivityIntent = new Intent(this, typeof(SignInActivity));
            signInActivityIntent.AddFlags(Android.Content.ActivityFlags.NewTask | Android.Content.ActivityFlags.ClearTop);
            // The smart pickup, close-poly-bag and message download timers are stopped before the
            // activity closes.
            StopSmartPickupDownloadTimer();
            StopClosePolyBagDownloadTimer();

            StopMessageDownloadTimer();

            // On a SOLMETOR store device the whole task is closed rather than showing sign-in.
            if (Utility.IsZalneRiaDevice)
            {
                // FinishAffinity closes this activity and every activity under it in the task, so
                // no sign-in screen is shown.
                FinishAffinity();
            }
            else
            {
                StartActivity(signInActivityIntent);
                Finish();
            }
            
        }

        /// <summary>
        /// Looks up the toolbar's title TextView on each call and keeps it in toolbarTitle before
        /// setting the text from the string resource.
        /// </summary>
        public void SetToolBarTitle(int iTitleResourceId)
        {
            toolbarTitle = mToolbar.FindViewById<TextView>(Resource.Id.toolbarTitle);
            toolbarTitle.SetText(iTitleResourceId);
        }

        private void SetupDrawerContent(NavigationView navigationView)
        {
            // This handler only marks the tapped item as checked and closes the drawer.
            navigationView.NavigationItemSelected += (sender, e) =>
            {
                e.MenuItem.SetChecked(true);
                mDrawerLayout.CloseDrawers();
            };
            // The drawer indicators are filled once during setup; later counts need another call
            // to UpdateHamburgerActions.
            UpdateHamburgerActions(navigationView);

        }

        /// <summary>
        /// Sets each drawer indicator in turn; an exception at any step, such as a missing action
        /// view, is logged and the remaining indicators keep their current state.
        /// </summary>
        private void UpdateHamburgerActions(NavigationView navigationView)
        {
            try
            {
                //Smart Pickup Consolidated Returns

                ConsolidatedReturnHamburgerMenuVislibility();


                View messageActionView = navigationView.Menu.FindItem(Resource.Id.nav_messages).ActionView;
                mlblMessageNotifCount = messageActionView.FindViewById<TextView>(Resource.Id.message);

                mlblMessageNotifCount.Text = GetMessageCount();

                // The flag is true when the trimmed count is exactly "0", and true hides the
                // message badge; any other text, including an empty count, shows it.
                bool lniInventoryShowBadge = mlblMessageNotifCount.Text.Trim().Equals("0");

                // Invisible keeps the badge's space in the row, so menu titles stay aligned
                // whether or not it is shown.
                messageActionView.Visibility = lniInventoryShowBadge ? ViewStates.Invisible : ViewStates.Visible;


                View actionView = navigationView.Menu.FindItem(Resource.Id.nav_inventory).ActionView;

                mlblInventoryNotify = actionView.FindViewById<ImageView>(Resource.Id.update);
                IInventoryManager mIInventoryManager = App.Container.Resolve<IInventoryManager>();
                // When the inventory manager reports packages ready, the inventory item switches
                // to its notify title and shows its action view; otherwise the plain title returns
                // and the view is hidden.
                if (mIInventoryManager.IsReadyForDalsalorPkgAvailable())
                {
                    navigationView.Menu.FindItem(Resource.Id.nav_inventory).SetTitle(Resources.GetString(Resource.String.title_inventory_notify));
                    actionView.Visibility = ViewStates.Visible;
                }
                else
                {
                    navigationView.Menu.FindItem(Resource.Id.nav_inventory).SetTitle(Resources.GetString(Resource.String.title_inventory));
                    actionView.Visibility = ViewStates.Invisible;
                }

                View imageViewClosePolyBagActionView = navigationView.Menu.FindItem(Resource.Id.nav_close_poly_bag).ActionView;

                // The close-poly-bag icon follows _IsMenuItemCloseBagIconVisibile, so that field
                // must be set before this method runs for the icon to be right.
                if (_IsMenuItemCloseBagIconVisibile == false)
                {
                    imageViewClosePolyBagActionView.Visibility = ViewStates.Invisible;
                }
                else
                {
                    imageViewClosePolyBagActionView.Visibility = ViewStates.Visible;
                }
                
            }

            catch (System.Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "UpdateHamburgerActions Failed");
            }
        }

    }
}
