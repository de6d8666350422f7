/*
 * Routes taps on the navigation drawer to the matching screen and keeps the toolbar options menu
 * in step with whichever screen is current. A tap first goes through
 * NavigationView_NavigationItemSelected, which ignores a tap on the screen already showing and
 * then hands the event on to ShowPopup. PerformHambergurMenuNavigation does the actual switching:
 * it clears mProcessData, shows the chosen fragment, and ends with InvalidateOptionsMenu so
 * OnPrepareOptionsMenu rebuilds the icons from mProcessData.CurrentVisibleFragment. OnStart uses
 * two elapsed-time checks to decide whether to fetch the smart pickup and close-polybag indicators
 * again when the activity comes back to the foreground.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.DrawerLayout.Widget;
using Google.Android.Material.Navigation;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using AndroidX.Fragment.App;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using System;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Manager;
using Android.Content.PM;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using Microsoft.AppCenter.Crashes;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using Android.Content.Res;
using AndroidX.Core.App;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using Utility = DALSALOR.AccessPoint.RetailApp.Utils.Utility;
namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class HomeActivity : BaseActivity, ITakeAction, FragmentManager.IOnBackStackChangedListener
    {
        /// <summary>
        /// Screens are compared against mProcessData.CurrentVisibleFragment, so every Show method
        /// that switches screens must also update that field, or a repeat tap here will not be
        /// caught.
        /// </summary>
        private void NavigationView_NavigationItemSelected(object sender, NavigationView.NavigationItemSelectedEventArgs e)
        {
            // Only the logout item clears this flag, which keeps the demo-mode training popup from
            // appearing before sign-out.
            bool closeDrawer = true;
            try
            {
                // Items with no case here, such as smart pickup and close polybag, fall to default
                // and always go on to the popup step.
                switch (e.MenuItem.ItemId)
                {
                    case Resource.Id.nav_home:
                        // Both checks must pass before a tap is ignored: the tagged fragment must
                        // still be in the fragment manager, and the tracked identifier must be
                        // Home. If the fragment exists but another screen is tracked as current,
                        // the tap goes through.
                        Fragment fragment = SupportFragmentManager.FindFragmentByTag("HOME_FRAGMENT");
                        if (fragment != null)
                        {
                            if (mProcessData.CurrentVisibleFragment.Equals(EFragmentIdentifier.Home))
                            {
                                // Returning from inside the try skips the demo popup and
                                // ShowPopup, so a tap on the current screen does nothing and
                                // leaves the drawer in whatever state it was.
                                return;
                            }
                        }
                        break;

                    case Resource.Id.nav_inventory:
                        Fragment fragmentIP = SupportFragmentManager.FindFragmentByTag("INVENTORY_FRAGMENT");
                        if (fragmentIP != null)
                        {
                            if (mProcessData.CurrentVisibleFragment.Equals(EFragmentIdentifier.Inventory))
                            {
                                return;
                            }
                        }
                        break;

                    case Resource.Id.nav_driverdelivery:
                        Fragment fragmentDD = SupportFragmentManager.FindFragmentByTag("DRIVER_DELIVERY_FRAGMENT");
                        if (fragmentDD != null)
                        {
                            if (mProcessData.CurrentVisibleFragment.Equals(EFragmentIdentifier.DriverDelivery))
                            {
                                return;
                            }
                        }
                        break;

                    case Resource.Id.nav_pickup:
                        Fragment fragmentCP = SupportFragmentManager.FindFragmentByTag("PICKUP_FRAGMENT");
                        if (fragmentCP != null)
                        {
                            if (mProcessData.CurrentVisibleFragment.Equals(EFragmentIdentifier.PickUp))
                            {
                                return;
                            }
                        }
                        break;

                    case Resource.Id.nav_customerdropoff:
                        Fragment fragmentCD = SupportFragmentManager.FindFragmentByTag("CUSTOMER_DROPOFF_FRAGMENT");
                        if (fragmentCD != null)
                        {
                            if (mProcessData.CurrentVisibleFragment.Equals(EFragmentIdentifier.CustomerDropOff))
                            {
                                return;
                            }
                        }
                        break;

                    case Resource.Id.nav_settings:
                        Fragment fragmentADM = SupportFragmentManager.FindFragmentByTag("SETTINGS_FRAGMENT");
                        if (fragmentADM != null)
                        {
                            if (mProcessData.CurrentVisibleFragment.Equals(EFragmentIdentifier.Settings))
                            {
                                return;
                            }
                        }
                        break;

                    // The void shipping item is checked against the VoidScanSelection identifier,
                    // which is the one ShowVoidScan's screen is tracked under elsewhere in this
                    // class.
                    case Resource.Id.nav_void_shipping:
                        Fragment fVoidShip = SupportFragmentManager.FindFragmentByTag("VOID_SCAN_FRAGMENT");
                        if (fVoidShip != null)
                        {
                            if (mProcessData.CurrentVisibleFragment.Equals(EFragmentIdentifier.VoidScanSelection))
                            {
                                return;
                            }
                        }
                        break;

                    case Resource.Id.nav_messages:
                        Fragment fragmentMsg = SupportFragmentManager.FindFragmentByTag("MESSAGES_FRAGMENT");
                        if (fragmentMsg != null)
                        {
                            if (mProcessData.CurrentVisibleFragment.Equals(EFragmentIdentifier.Messages))
                            {
                                return;
                            }
                        }
                        break;

                    // Training materials are opened straight away here, and this item is also left
                    // out of the demo-mode popup below.
                    case Resource.Id.nav_training_materials:
                        ShowTraingMaterial();
                        break;

                    // Logout is not stopped here. It still reaches ShowPopup, with closeDrawer
                    // false so demo mode shows no training popup.
                    case Resource.Id.nav_logout:
                        closeDrawer = false;
                        break;
                    default:
                        break;
                }
                // In demo mode, every item that passed the checks above shows the training popup,
                // except training materials and logout. Navigation then still continues through
                // ShowPopup.
                if (App.IsDemoRunning && e.MenuItem.ItemId != Resource.Id.nav_training_materials)
                {
                    if (closeDrawer)
                    {
                        showTrainingModePopup();
                    }

                }
                // The original event args are passed on, so whatever ShowPopup runs next can read
                // the same MenuItem that was tapped.
                ShowPopup(e, IsNavPopupRequired);
            }
            catch (Exception ex)
            {

                // Any exception from the lookups or popups is logged as a critical error and
                // swallowed, so a failed tap leaves the current screen as it was.
                App.Container.Resolve<ILogger>().Log(LogLevel.CriticalError, ex, "NavigationView_NavigationItemSelected Failed");
            }
        }
        /// <summary>
        /// Marks the tapped item as checked, switches screens, and then refreshes the options menu.
        /// Each screen case clears shared process data only when it is actually moving away from
        /// the current screen; a repeat tap just closes the drawer.
        /// </summary>
        private void PerformHambergurMenuNavigation(NavigationView.NavigationItemSelectedEventArgs e)
        {
            try
            {
                // The item is checked before the switch, so it stays highlighted even when the
                // case below only closes the drawer.
                e.MenuItem.SetChecked(true);

                switch (e.MenuItem.ItemId)
                {
                    case Resource.Id.nav_home:
                        // ClearProcessData runs before the Show call, so the new screen starts
                        // from empty process data rather than data left over from the previous
                        // one.
                        if (mProcessData.CurrentVisibleFragment != EFragmentIdentifier.Home)
                        {
                            ClearProcessData();
                            ShowHome();
                        }
                        else
                        {
                            mDrawerLayout.CloseDrawers();
                        }
                        break;

                    case Resource.Id.nav_inventory:
                        if (mProcessData.CurrentVisibleFragment != EFragmentIdentifier.Inventory)
                        {
                            ClearProcessData();
                            ShowInventory();
                        }
                        else
                        {
                            mDrawerLayout.CloseDrawers();
                        }
                        break;

                    // Smart pickup does not change screens or clear data; it only calls
                    // PerformRefresh.
                    case Resource.Id.nav_smart_pickup:
                        PerformRefresh();
                        break;

                    case Resource.Id.nav_driverdelivery:
                        if (mProcessData.CurrentVisibleFragment != EFragmentIdentifier.DriverDelivery)
                        {
                            ClearProcessData();
                            ShowDriverDelivery();
                        }
                        else
                        {
                            mDrawerLayout.CloseDrawers();
                        }
                        break;

                    // Close polybag does not call ClearProcessData. It sets IsClosePolyBagView and
                    // shows the consolidated screen with radio buttons.
                    case Resource.Id.nav_closepolybag:
                        IsClosePolyBagView = true;
                        Show_ConsolidatedManagerFragment(true);
                        break;

                    // The consolidate-return item opens the same consolidated screen as close
                    // polybag, but clears process data first and hides the radio buttons. It does
                    // not set IsClosePolyBagView here.
                    case Resource.Id.menu_consolidate_return:
                        ClearProcessData();
                        Show_ConsolidatedManagerFragment(false);
                        break;

                    case Resource.Id.nav_pickup:
                        if (mProcessData.CurrentVisibleFragment != EFragmentIdentifier.PickUp)
                        {
                            // The static result list on CustomerPickupManager is emptied along
                            // with process data, so a new pickup search does not show packages
                            // from an earlier one.
                            CustomerPickupManager.DisspossedAndUnknownPacakgesInSearchResult.Clear();
                            ClearProcessData();
                            ShowPickUp();
                        }
                        else
                        {
                            mDrawerLayout.CloseDrawers();
                        }
                        break;

                    case Resource.Id.nav_settings:
                        if (mProcessData.CurrentVisibleFragment != EFragmentIdentifier.Settings)
                        {
                            ClearProcessData();
                            ShowSettings();
                        }
                        else
                        {
                            mDrawerLayout.CloseDrawers();
                        }
                        break;

                    case Resource.Id.nav_customerdropoff:
                        if (mProcessData.CurrentVisibleFragment != EFragmentIdentifier.CustomerDropOff)
                        {
                            ClearProcessData();
                            ShowCustomerDropOff();
                        }
                        else
                        {
                            mDrawerLayout.CloseDrawers();
                        }
                        break;

                    case Resource.Id.nav_void_shipping:
                        if (mProcessData.CurrentVisibleFragment != EFragmentIdentifier.VoidScanSelection)
                        {
                            ClearProcessData();
                            // The void drop-off flag is reset on entry, so each visit to the void
                            // scan screen starts as not processed.
                            IsVoidDropOffProcessed = false;
                            ShowVoidScan();// Navigates to VoidScanSelection Screen
                            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Navigation To VoidScan is temporaryly disabled");
                        }
                        else
                        {
                            mDrawerLayout.CloseDrawers();
                        }
                        break;

                    case Resource.Id.nav_messages:
                        if (mProcessData.CurrentVisibleFragment != EFragmentIdentifier.Messages)
                        {
                            ClearProcessData();
                            ShowMessages();
                        }
                        else
                        {
                            mDrawerLayout.CloseDrawers();
                        }
                        break;

                    case Resource.Id.nav_training_materials:
                        if (mProcessData.CurrentVisibleFragment != EFragmentIdentifier.TrainingMaterials)
                        {
                            ClearProcessData();
                            ShowTrainingMaterials();
                        }
                        else
                        {
                            mDrawerLayout.CloseDrawers();
                        }
                        break;
                    // Logout always clears process data and signs out, with no check on the
                    // current screen.
                    case Resource.Id.nav_logout:
                        ClearProcessData();
                        PerformSignOut();
                        break;
                    default:
                        break;
                }
                // The comparison uses the displayed title text, not the item ID. Any item whose
                // title does not equal the inventory, driver delivery or pickup string, including
                // logout and smart pickup, triggers a sync reset. Renaming one of those three
                // strings changes which items are exempt.
                if (e.MenuItem.TitleFormatted.ToString() != this.Resources.GetString(Resource.String.nav_drawer_inventory) &&
                    e.MenuItem.TitleFormatted.ToString() != this.Resources.GetString(Resource.String.nav_DriverDelivery) &&
                    e.MenuItem.TitleFormatted.ToString() != this.Resources.GetString(Resource.String.nav_pickup))
                {
                    try
                    {
                        // ValidateAndResetSync(false) runs on a thread-pool thread and is not
                        // awaited, so navigation goes on at once without waiting for the sync
                        // reset to finish.
                        Task.Run(async () =>
                        {
                            ValidateAndResetSync(false);                           

                        });
                    }
                    catch (Exception ex)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.CriticalError, ex, "ResetIncrementalSync Failed in PerformHambergurMenuNavigation");

                    }

                }
                // Makes Android call OnPrepareOptionsMenu again, so the message, help, cancel and
                // close-bag icons match the screen that was just selected.
                InvalidateOptionsMenu();
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.CriticalError, ex, "PerformHambergurMenuNavigation Failed");
            }
        }

        /// <summary>
        /// Shows the consolidated manager US fragment under the same tag, toolbar title, fragment
        /// identifier and module as Show_ConsolidatedManagerFragment. Other code cannot tell the
        /// two variants apart through those values.
        /// </summary>
        public void Show_ConsolidatedManagerUsFragment()
        {
            mNavigationView.Menu.FindItem(Resource.Id.nav_closepolybag).SetChecked(true);
            SetToolBarTitle(Resource.String.cm_consolidated_returns_view_title);
            // A new instance is created on each call, so no state from an earlier visit carries
            // over into the fragment.
            var fragment = new ConsolidatedManagerUsFragment();           
            ShowFragment(fragment, "CONSOLIDATED_MANAGER_FRAGMENT");
            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.ConsolidatedManager;
            mProcessData.mCurrentModule = EModuleIdentifier.ConsolidatedManager;
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Navigated to ConsolidatedManagerUs");
        }

        /// <summary>
        /// ShowRadioButtons is set on the new fragment before ShowFragment attaches it. The
        /// close-polybag path passes true and the consolidate-return path passes false.
        /// </summary>
        public void Show_ConsolidatedManagerFragment(bool ShowRadioButtons)
        {
            mNavigationView.Menu.FindItem(Resource.Id.nav_closepolybag).SetChecked(true);
            SetToolBarTitle(Resource.String.cm_consolidated_returns_view_title);

            var fragment = new ConsolidatedManagerFragment();
            // The flag is set before ShowFragment, so the value is already on the fragment when it
            // is attached.
            fragment.ShowRadioButtons = ShowRadioButtons;
            ShowFragment(fragment, "CONSOLIDATED_MANAGER_FRAGMENT");
            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.ConsolidatedManager;
            mProcessData.mCurrentModule = EModuleIdentifier.ConsolidatedManager;
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "NavigateLog: Navigated to ConsolidatedManager");
        }

        /// <summary>
        /// Each time the activity becomes visible outside demo mode, this decides whether to fetch
        /// the smart pickup and close-polybag indicators again. In demo mode it only updates the
        /// foreground flags.
        /// </summary>
        protected override void OnStart()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.DebugInfo, "HomeActivity - > OnStart Called");

            base.OnStart();

            App.Container.Resolve<ILogger>().Log(LogLevel.DebugInfo, "Home Activity is in Foreground");
            // The flag is read and then cleared at once, so a request to skip the close-polybag
            // download applies to this one OnStart only.
            bool tempFlagValue = AvoidClosenowCloselaterPopupFromScanActivity;
            AvoidClosenowCloselaterPopupFromScanActivity = false;
            IsAppRunningInForeground = true;

            if (!App.IsDemoRunning)
            {
                // GetAccessPointDetails is checked for null before PickupType is read. A null
                // result takes the else branch and turns smart pickup off.
                if (Utility.GetAccessPointDetails() != null && Utility.GetAccessPointDetails().PickupType == "SMART")
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Access Point is Smart Pickup enabled.");

                    // The download and the timer reset happen only together, so the timer restarts
                    // only when a download has actually started.
                    if (IsTimeForNextSmartPickupServiceCall())
                    {
                        DownloadSmartPickupIndicatorInfo();
                        SetORResetSmartPickupDownloadTimer();
                    }
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Access Point is not Smart Pickup enabled.");
                    // When the access point is not smart-pickup enabled, the smart pickup
                    // indicator is hidden and the drop-off scheduled-date flag is cleared.
                    Utility.SmartPickupVisibility = false;
                    Utility.IsDropOffProcessedWithCurrentScheduledDate = false;
                }

                // The null-conditional with == true treats missing access point details the same
                // as consolidation returns being unsupported.
                if (Utility.GetAccessPointDetails()?.IsConsolidationReturnsSupported == true)
                {
                    // The close-polybag download is skipped when the saved flag was set, even if
                    // the interval has passed. The timer is then left unchanged, so the next
                    // OnStart may try again.
                    if (IsTimeForNextClosePolybagServiceCall() && !tempFlagValue)
                    {
                        DownloadClosePolyBagIndicatorInfo();
                        SetORResetClosePolyBagDownloadTimer();

                    }
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Access Point is not Consolidated Returns Supported.");
                    // mMenuItemCloseBagAlert is only assigned in OnPrepareOptionsMenu, so it can
                    // still be null here if the menu has not been prepared yet. The null check
                    // covers that case.
                    RunOnUiThread(() =>
                    {
                        if (mMenuItemCloseBagAlert != null)
                        {
                            mMenuItemCloseBagAlert.SetVisible(false);
                        }
                    });
                }
            }
        }
        /// <summary>
        /// Inflates the home menu resource. The visibility of individual items is set later in
        /// OnPrepareOptionsMenu.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.options_menu_home, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Runs each time the menu is prepared, including after InvalidateOptionsMenu. It caches
        /// the close-bag item and the menu itself for later use, then sets each icon from the
        /// current fragment identifier.
        /// </summary>
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            // Keeps the close-bag item in a field so that OnStart and CloseBagIconVisibility can
            // change it outside this callback.
            mMenuItemCloseBagAlert = menu.FindItem(Resource.Id.nav_menu_close_bag_alert);
            Android.Views.IMenuItem menuItemHelp = menu.FindItem(Resource.Id.nav_menu_action_help);
            Android.Views.IMenuItem menuItemCancel = menu.FindItem(Resource.Id.nav_menu_action_more_cancel);
            Android.Views.IMenuItem menuItemMessageIcon = menu.FindItem(Resource.Id.nav_menu_action_message);
            mMenu = menu;
            if (menuItemMessageIcon != null)
            {
                // If IMessageManager resolves to null, the comparison with 0 is false, so Home
                // falls through to the plain message icon.
                if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.Home &&
                    App.Container.Resolve<IMessageManager>()?.GetUnReadMessageCount() > 0)
                {
                    menuItemMessageIcon.SetIcon(DALSALOR.AccessPoint.RetailApp.Droid.Resource.Drawable.custom_actionbar_message_new_icon);
                    menuItemMessageIcon.SetVisible(true);
                }
                else if (mProcessData.CurrentVisibleFragment != EFragmentIdentifier.Home)
                {
                    // The message icon is hidden on every screen except Home.
                    menuItemMessageIcon.SetVisible(false);
                }
                else
                {
                    // This branch is Home with no unread messages: the plain icon is shown instead
                    // of the new-message icon.
                    menuItemMessageIcon.SetIcon(DALSALOR.AccessPoint.RetailApp.Droid.Resource.Drawable.custom_actionbar_message_icon);

                    menuItemMessageIcon.SetVisible(true);
                }
            }
            // The help action is hidden while a help screen is showing, so help cannot be opened
            // from inside help.
            if (IsShowingHelpView())
            {
                menuItemHelp.SetVisible(false);
            }
            else
            {
                menuItemHelp.SetVisible(true);
            }

            // Cancel is turned on only on the scanned-package screens and void scan selection, and
            // only when at least one outbound item is selected. This method never turns it off.
            if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.InventoryScannedPackages ||
                mProcessData.CurrentVisibleFragment == EFragmentIdentifier.VoidScanSelection ||
                mProcessData.CurrentVisibleFragment == EFragmentIdentifier.PickUpScannedPackages)
            {
                if (mProcessData.SelectedInventoryOutboundtemsList != null && mProcessData.SelectedInventoryOutboundtemsList.Any())
                {
                    menuItemCancel.SetVisible(true);
                }
            }

            // The close-bag icon is shown here only on Home, and only when
            // IsMenuItemCloseBagIconVisibile is already set.
            if (IsMenuItemCloseBagIconVisibile && mProcessData.CurrentVisibleFragment == EFragmentIdentifier.Home)
            {
                CloseBagIconVisibility(true);
            }

            return base.OnPrepareOptionsMenu(menu);
        }

        /// <summary>
        /// Returns the first non-null fragment that reports IsVisible, in the order the fragment
        /// manager lists them, or null when no fragment is visible.
        /// </summary>
        public AndroidX.Fragment.App.Fragment GetVisibleFragment()
        {
            var fragments = SupportFragmentManager.Fragments;
            // If more than one fragment is visible, only the first one in the list is returned.
            foreach (var fragment in fragments)
            {
                if (fragment != null && fragment.IsVisible)
                {
                    return fragment;
                }
            }
            return null;
        }

        /// <summary>
        /// True when the tracked fragment is one of the twelve help identifiers listed. A new help
        /// screen must be added to this list, or the help icon will stay visible on it.
        /// </summary>
        private bool IsShowingHelpView()
        {
            if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.MessagesHelp ||
                 mProcessData.CurrentVisibleFragment == EFragmentIdentifier.VoidScanHelp ||
                 mProcessData.CurrentVisibleFragment == EFragmentIdentifier.InventoryHelp ||
                 mProcessData.CurrentVisibleFragment == EFragmentIdentifier.SmartScanHelp ||
                 mProcessData.CurrentVisibleFragment == EFragmentIdentifier.AdminstrationHelp ||
                 mProcessData.CurrentVisibleFragment == EFragmentIdentifier.CustomerPickupHelp ||
                 mProcessData.CurrentVisibleFragment == EFragmentIdentifier.DriverDeliveryHelp ||
                 mProcessData.CurrentVisibleFragment == EFragmentIdentifier.CustomerDropoffHelp ||
                 mProcessData.CurrentVisibleFragment == EFragmentIdentifier.ReturnManagementHelp ||
                 mProcessData.CurrentVisibleFragment == EFragmentIdentifier.ClosePolyBagHelp ||
                 mProcessData.CurrentVisibleFragment == EFragmentIdentifier.CloseBagEuropeHelp || 
                 mProcessData.CurrentVisibleFragment == EFragmentIdentifier.ConsolidatedReturnsEuropeHelp)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Decides whether the smart pickup indicator should be fetched again, based on the last
        /// update time stored in the activity.
        /// </summary>
        private bool IsTimeForNextSmartPickupServiceCall()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.DebugInfo, "<HomeActivity_IsTimeForNextSmartPickupServiceCall Start>");

            TimeSpan diffDate;
            // The difference is computed before the sentinel check. When the timestamp is
            // MinValue, the difference is large but is not used.
            diffDate = Utility.GetCurrentDateTime() - LastSmartPickupUpdatedTimeStampinApp;

            // DateTime.MinValue means no download since the activity started after sign-in, so the
            // call is always allowed.
            if (LastSmartPickupUpdatedTimeStampinApp == DateTime.MinValue)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Smart Pickup Indicator backend call will be started as HomeActivity is launched after Sign-In click.");
                App.Container.Resolve<ILogger>().Log(LogLevel.DebugInfo, "<HomeActivity_IsTimeForNextSmartPickupServiceCall end>");
                return true;
            }
            else
            {

                // The comparison is strictly greater than. For example, with an interval of
                // 3,600,000 ms, 45 minutes since the last update gives 2,700,000 ms and returns
                // false. If the clock has moved backwards, the difference is negative and this
                // also returns false.
                if (diffDate.TotalMilliseconds > SMART_PICKUP_DOWNLOAD_INTERVAL)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Smart Pickup Indicator backend call will be started as HomeActivity comes back to foreground from background after SMART_PICKUP_DOWNLOAD_INTERVAL (currenlt set to 1 hour) is elapsed.");
                    App.Container.Resolve<ILogger>().Log(LogLevel.DebugInfo, "<HomeActivity_IsTimeForNextSmartPickupServiceCall end>");
                    return true;
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Smart Pickup Indicator backend call will not be started as HomeActivity comes back to foreground from background before SMART_PICKUP_DOWNLOAD_INTERVAL (currenlt set to 1 hour) is elapsed.");
                    App.Container.Resolve<ILogger>().Log(LogLevel.DebugInfo, "<HomeActivity_IsTimeForNextSmartPickupServiceCall end>");

                    return false;
                }
            }
        }

        /// <summary>
        /// Works the same way as the smart pickup check, but uses
        /// LastClosePolyBagUpdatedTimeStampinApp and CLOSE_POLYBAG_DOWNLOAD_INTERVAL. A MinValue
        /// timestamp always allows the call.
        /// </summary>
        private bool IsTimeForNextClosePolybagServiceCall()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.DebugInfo, "<HomeActivity_IsTimeForNextClosePolybagServiceCall Start>");

            TimeSpan diffDate;
            diffDate = Utility.GetCurrentDateTime() - LastClosePolyBagUpdatedTimeStampinApp;

            if (LastClosePolyBagUpdatedTimeStampinApp == DateTime.MinValue)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Close PolyBag Indicator backend call will be started as HomeActivity is launched after Sign-In click.");
                App.Container.Resolve<ILogger>().Log(LogLevel.DebugInfo, "<HomeActivity_IsTimeForNextClosePolybagServiceCall end>");
                return true;
            }
            else
            {
                // The time passed must be strictly greater than the interval. A difference exactly
                // equal to CLOSE_POLYBAG_DOWNLOAD_INTERVAL still returns false.
                if (diffDate.TotalMilliseconds > CLOSE_POLYBAG_DOWNLOAD_INTERVAL)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Close PolyBag Indicator backend call will be started as HomeActivity comes back to foreground from background after CLOSE_POLYBAG_DOWNLOAD_INTERVAL (currenlt set to 1 hour) is elapsed.");
                    App.Container.Resolve<ILogger>().Log(LogLevel.DebugInfo, "<HomeActivity_IsTimeForNextClosePolybagServiceCall end>");
                    return true;
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Close PolyBag Indicator backend call will not be started as HomeActivity comes back to foreground from background before CLOSE_POLYBAG_DOWNLOAD_INTERVAL (currenlt set to 1 hour) is elapsed.");
                    App.Container.Resolve<ILogger>().Log(LogLevel.DebugInfo, "<HomeActivity_IsTimeForNextClosePolybagServiceCall end>");
                    return false;
                }
            }
        }
    }
}
