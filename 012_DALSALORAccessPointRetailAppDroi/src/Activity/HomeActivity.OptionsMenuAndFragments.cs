/*
 * Routes the home activity's action-bar and drawer menu choices, keeps the home button icon and
 * the tracked current fragment in step with the fragment back stack, and swaps fragments into the
 * content frame. Every path reads and writes the shared mProcessData, chiefly
 * CurrentVisibleFragment and mCurrentModule. The Home item either navigates back or opens the
 * drawer. Every back navigation ends in UpdateCurrentVisbleFragmentState, which recomputes the
 * current fragment from the back stack entry names and then invalidates the options menu.
 * ShowFragmentWithBackStack names each back stack entry with its tag, and those names are what
 * later get decoded into fragment identifiers. The rest covers lifecycle hooks, copying and
 * importing the local database, and get/set access to the scanned package list.
 */
using Android.App;
using Android.OS;
using AndroidX.DrawerLayout.Widget;
using AndroidX.Fragment.App;
using Android.Views;
using Android.Widget;
using ActionBarDrawerToggle = AndroidX.AppCompat.App.ActionBarDrawerToggle;
using Fragment = AndroidX.Fragment.App.Fragment;
using Android.Content;
using AndroidX.AppCompat.App;
using System.IO;
using Environment = Android.OS.Environment;
using DALSALOR.AccessPoint.RetailApp.Interface;
using System.Text.RegularExpressions;
using Android.Net;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Entity;
using Java.IO;
using AToast = Android.Widget.Toast;
using Android.Util;
using Android.Content.PM;
using System;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Droid.Services;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.CustomerDropOff;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.DriverDelivery;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUp;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns;
using Xamarin.Essentials;
using AndroidX.Core.View;
using Microsoft.AppCenter.Crashes;
using AAlertDialog = Android.App.AlertDialog;
using Android.Content.Res;
using AndroidX.Core.Content;
using AndroidX.AppCompat.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class HomeActivity : BaseActivity, ITakeAction, AndroidX.Fragment.App.FragmentManager.IOnBackStackChangedListener, IDialogInterfaceOnDismissListener
    {
#pragma warning disable SYSLIB0014

        /// <summary>
        /// Only the Home item returns directly. Every other handled item breaks out of the switch,
        /// and the base result is returned. Only Java.Lang.Exception is caught here, so .NET
        /// exceptions thrown inside the handlers propagate to the caller.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Declared outside the switch so the demo-mode button lambda can capture it and
            // dismiss the same dialog it belongs to.
            CustomAlertDialog mAlertDialog;
            try
            {
                switch (item.ItemId)
                {
                    case Android.Resource.Id.Home:
                        // mProcessData is read here without a null check, so it must be set
                        // whenever the back stack is not empty.
                        if (SupportFragmentManager.BackStackEntryCount > 0)
                        {
                            // These eight fragments go through ClearSessionandNavigateBack with
                            // the current fragment id instead of a plain back stack pop.
                            if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.PPATNDetails
                                || mProcessData.CurrentVisibleFragment == EFragmentIdentifier.EATNDetails
                                || mProcessData.CurrentVisibleFragment == EFragmentIdentifier.ShippingTicketDetails
                                || mProcessData.CurrentVisibleFragment == EFragmentIdentifier.LabellessReturn_ShipperList
                                || mProcessData.CurrentVisibleFragment == EFragmentIdentifier.PickUpSelected
                                || mProcessData.CurrentVisibleFragment == EFragmentIdentifier.PickUpScannedPackages
                                || mProcessData.CurrentVisibleFragment == EFragmentIdentifier.VoidScanScannedPackage
                                || mProcessData.CurrentVisibleFragment == EFragmentIdentifier.InventoryScannedPackages)
                            {
                                ClearSessionandNavigateBack(mProcessData.CurrentVisibleFragment);
                            }
                            else if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.ConsolidatedReturnsEurope)
                            {
                                // The Europe fragment performs its own back step through
                                // BackAction. If no fragment is found under this tag, nothing is
                                // popped, but the state update below still runs.
                                ConsolidatedReturnsEuropeFragment europeFragment = SupportFragmentManager.FindFragmentByTag("TAG_CONSOLIDATED_RETURN_EUROPE_FRAGMENT") as ConsolidatedReturnsEuropeFragment;
                                if (europeFragment != null)
                                {
                                    europeFragment.BackAction();
                                }
                            }
                            else
                            {
                                SupportFragmentManager.PopBackStack();
                            }
                            // PopBackStack is queued rather than run at once, so the count read
                            // next still includes the entry being removed. This is why the state
                            // update reads the entry at Count-2, which is the one that becomes
                            // visible.
                            UpdateCurrentVisbleFragmentState();
                            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "NavigateLog: Navigated Back to" + mProcessData.CurrentVisibleFragment.ToString());
                        }
                        else if (!IsDateTimeEnabled || mProcessData == null || mProcessData.CurrentVisibleFragment != EFragmentIdentifier.Home)
                        {
                            // Reached only with an empty back stack. The drawer stays closed in
                            // exactly one case: IsDateTimeEnabled is true and the Home fragment is
                            // showing with process data present.
                            mDrawerLayout.OpenDrawer(GravityCompat.Start);
                        }
                        // Returns true without calling base, which marks the Home press as
                        // handled.
                        return true;
                    case Resource.Id.action_close_bag:
                        // Compares the access point's country code with a configured code,
                        // ignoring case. On a match the CloseBag screen opens. Otherwise a
                        // printing-capable access point gets the consolidated manager, and any
                        // other access point gets the PpATNBagList screen.
                        if (Utility.GetAccessPointDetails().CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"), StringComparison.OrdinalIgnoreCase))
                        {
                            NavigateToView(EFragmentIdentifier.CloseBag, "");
                        }
                        else if (Utility.IsAPSupportsPrinting())
                        {
                            Show_ConsolidatedManagerFragment(true);
                        }
                        else
                        {
                            NavigateToView(EFragmentIdentifier.PpATNBagList, "");
                        }
                        break;
                    case Resource.Id.action_help:
                    case Resource.Id.nav_menu_action_help:
                        // Reads mCurrentModule without a null check, so mProcessData must be set
                        // before help is opened.
                        App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "NavigateLog: Navigated to Help of" + mProcessData.mCurrentModule.ToString());
                        // A module with no case below, such as ConsolidatedManager's siblings not
                        // listed, opens no help screen at all.
                        switch (mProcessData.mCurrentModule)
                        {
                            case EModuleIdentifier.VoidScan:
                                NavigateToView(EFragmentIdentifier.VoidScanHelp, "");
                                break;
                            case EModuleIdentifier.PickUp:
                                NavigateToView(EFragmentIdentifier.CustomerPickupHelp, "");
                                break;
                            case EModuleIdentifier.ConsolidationReturns:
                            case EModuleIdentifier.ConsolidatedManager:
                                // Uses the same country check as the close-bag item. For that
                                // country, IsClosePolyBagView alone chooses between the
                                // close-poly-bag help and the return-management help.
                                if (Utility.GetAccessPointDetails().CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"), StringComparison.OrdinalIgnoreCase))
                                {
                                    if (IsClosePolyBagView)
                                        NavigateToView(EFragmentIdentifier.ClosePolyBagHelp, "");
                                    else
                                        NavigateToView(EFragmentIdentifier.ReturnManagementHelp, "");
                                }
                                else if (IsReprintLabelRadioBtnChecked && IsClosePolyBagView)
                                {
                                    // This test comes before the broader close-bag test below.
                                    // Swapping the two would let IsClosePolyBagView alone catch
                                    // the reprint case and show the Europe close-bag help instead.
                                    NavigateToView(EFragmentIdentifier.CloseBagReprintHelp, "");
                                }
                                else if (IsClosePolyBagView
                                    || mProcessData.CurrentVisibleFragment == EFragmentIdentifier.PpATNBagList
                                    || mProcessData.CurrentVisibleFragment == EFragmentIdentifier.CloseBag
                                    || mProcessData.CurrentVisibleFragment == EFragmentIdentifier.ReturnManagementBagDetails)
                                {
                                    NavigateToView(EFragmentIdentifier.CloseBagEuropeHelp, "");
                                }
                                else
                                {
                                    NavigateToView(EFragmentIdentifier.ConsolidatedReturnsEuropeHelp, "");
                                }
                                break;
                            case EModuleIdentifier.CustomerDropOff:
                            case EModuleIdentifier.LabellessReturn:
                            case EModuleIdentifier.EATN:
                            case EModuleIdentifier.PPATN:
                            case EModuleIdentifier.ShippingTicket:
                                // Five drop-off-related modules share one help screen.
                                NavigateToView(EFragmentIdentifier.CustomerDropoffHelp, "");
                                break;
                            case EModuleIdentifier.DriverDelivery:
                                NavigateToView(EFragmentIdentifier.DriverDeliveryHelp, "");
                                break;
                            case EModuleIdentifier.Inventory:
                                NavigateToView(EFragmentIdentifier.InventoryHelp, "");
                                break;
                            case EModuleIdentifier.Messages:
                                NavigateToView(EFragmentIdentifier.MessagesHelp, "");
                                break;
                            case EModuleIdentifier.Home:
                                NavigateToView(EFragmentIdentifier.SmartScanHelp, "");
                                break;
                            case EModuleIdentifier.Settings:
                                NavigateToView(EFragmentIdentifier.AdminstrationHelp, "");
                                break;
                        }
                        break;
                    case Resource.Id.action_messages:
                    case Resource.Id.nav_menu_action_message:
                        // Messages are unavailable while IsDateTimeEnabled is true. In demo mode
                        // an alert is shown first, and messages open only from its OK button.
                        if (!IsDateTimeEnabled)
                        {
                            if (App.IsDemoRunning)
                            {
                                mAlertDialog = new CustomAlertDialog(this);
                                mAlertDialog.SetupTitle(Android.App.Application.Context.GetString(Resource.String.demo_mode_title));
                                mAlertDialog.SetupMessage(Android.App.Application.Context.GetString(Resource.String.demo_mode_messages_alert));
                                mAlertDialog.SetupPositiveButton(Android.App.Application.Context.GetString(Resource.String.ok_text), (senderAlert, args) =>
                                {
                                    mAlertDialog.Dismiss();
                                    ShowMessages();
                                });
                                mAlertDialog.Create();
                                mAlertDialog.Show();
                            }
                            else
                            {
                                ShowMessages();
                            }
                        }
                        break;
                    case Resource.Id.action_info:
                        ShowInfoAlert();
                        break;
                }
                // The base implementation's answer is returned for every item except Home.
                return base.OnOptionsItemSelected(item);
            }
            catch (Java.Lang.Exception e)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, e, "OnOptionsItemSelected Failed");
                // False reports the item as not handled.
                return false;
            }
        }
        /// <summary>
        /// Collects the tracking numbers of the selected outbound inventory items. A null or empty
        /// selection leaves the list empty, so the alert opens with no items rather than failing.
        /// The dialog is kept in the mInventoryAlert field.
        /// </summary>
        private void ShowInfoAlert()
        {
            List<string> trackingList = new List<string>();
            if (mProcessData.SelectedInventoryOutboundtemsList != null && mProcessData.SelectedInventoryOutboundtemsList.Any())
            {
                trackingList = mProcessData.SelectedInventoryOutboundtemsList.Select(o => o.TrackNo).ToList();
            }
            mInventoryAlert = new CustomInventorySelectedItemsAlert(this, trackingList, false);
            mInventoryAlert.Create();
            mInventoryAlert.Show();
        }
        /// <summary>
        /// The home button takes one of three states. With back stack entries it is hidden on
        /// completion screens and a back arrow elsewhere. With no entries it is the menu icon. For
        /// example, a back stack of 2 with PickUpComplete showing disables the button, while a back
        /// stack of 0 shows the menu icon. Null process data with a non-empty stack only logs a
        /// warning and leaves the icon unchanged.
        /// </summary>
        private void UpdateDrawerIcon()
        {
            try
            {
                if (this != null && SupportFragmentManager != null && SupportFragmentManager.BackStackEntryCount > 0)
                {
                    if (mProcessData != null && SupportActionBar != null)
                    {
                        switch (mProcessData.CurrentVisibleFragment)
                        {
                            case EFragmentIdentifier.LabellessReturn_Summary:
                            case EFragmentIdentifier.PPATNSummary:
                            case EFragmentIdentifier.ShippingTicketSummary:
                            case EFragmentIdentifier.PickUpComplete:
                            case EFragmentIdentifier.MyChoiceEnrollment:
                            case EFragmentIdentifier.VoidScanComplete:
                            case EFragmentIdentifier.CustomerDropOffComplete:
                                // Disable menu as module is complete
                                SupportActionBar.SetDisplayHomeAsUpEnabled(false);
                                SupportActionBar.SetDisplayShowHomeEnabled(false);
                                SupportActionBar.SetHomeButtonEnabled(false);
                                break;
                            // The receipt screen hides the button only for the listed modules. For
                            // example, a receipt shown under the Inventory module gets the back
                            // arrow.
                            case EFragmentIdentifier.Reciept:
                                switch (mProcessData.mCurrentModule)
                                {
                                    case EModuleIdentifier.PickUp:
                                    case EModuleIdentifier.CustomerDropOff:
                                    case EModuleIdentifier.LabellessReturn:
                                    case EModuleIdentifier.EATN:
                                    case EModuleIdentifier.PPATN:
                                    case EModuleIdentifier.ShippingTicket:
                                    case EModuleIdentifier.ConsolidationReturns:
                                        // Disable menu as module is complete
                                        SupportActionBar.SetDisplayHomeAsUpEnabled(false);
                                        SupportActionBar.SetDisplayShowHomeEnabled(false);
                                        SupportActionBar.SetHomeButtonEnabled(false);
                                        break;
                                    default:
                                        SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                                        SupportActionBar.SetDisplayShowHomeEnabled(true);
                                        SupportActionBar.SetHomeButtonEnabled(true);
                                        SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_back_arrow);
                                        break;
                                }
                                break;
                            default:
                                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                                SupportActionBar.SetDisplayShowHomeEnabled(true);
                                SupportActionBar.SetHomeButtonEnabled(true);
                                SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_back_arrow);
                                break;
                        }
                    }
                    else
                        App.Container.Resolve<ILogger>().Log(LogLevel.Warn, "UpdateDrawerIcon Failed due to null data");
                }
                else if (this != null && SupportActionBar != null)
                {
                    // An empty back stack means a root screen is showing, so the button opens the
                    // drawer and shows the menu icon instead of the back arrow.
                    SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                    SupportActionBar.SetDisplayShowHomeEnabled(true);
                    SupportActionBar.SetHomeButtonEnabled(true);
                    SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.baseline_menu_black_24dp);
                }
            }
            catch (System.Exception e)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, e, "UpdateDrawerIcon Failed");
            }
        }
        /// <summary>
        /// With two or more entries, the name of the entry just below the top is decoded into the
        /// current fragment. For a count of 3 that is entry index 1. With 0 or 1 entries, this
        /// first step leaves the value unchanged.
        /// </summary>
        public void UpdateCurrentVisbleFragmentState()
        {
            try
            {
                if (SupportFragmentManager.BackStackEntryCount > 1)
                    mProcessData.CurrentVisibleFragment = SupportFragmentManager.GetBackStackEntryAt(SupportFragmentManager.BackStackEntryCount - 2).Name.GetPreviousFragmentData();

                // When IsShowingHelpView is true and one entry remains, the current fragment is
                // reset to the module's root screen. For example, module VoidScan gives
                // VoidScanSelection. Modules without a case keep the current value. With no
                // entries left, Home is set.
                if (IsShowingHelpView())
                {
                    if (SupportFragmentManager.BackStackEntryCount == 1)
                    {
                        switch (mProcessData.mCurrentModule)
                        {
                            case EModuleIdentifier.Home:
                                mProcessData.CurrentVisibleFragment = EFragmentIdentifier.Home;
                                break;
                            case EModuleIdentifier.CustomerDropOff:
                            case EModuleIdentifier.LabellessReturn:
                            case EModuleIdentifier.EATN:
                            case EModuleIdentifier.PPATN:
                            case EModuleIdentifier.ShippingTicket:
                                mProcessData.CurrentVisibleFragment = EFragmentIdentifier.CustomerDropOff;
                                break;
                            case EModuleIdentifier.DriverDelivery:
                                mProcessData.CurrentVisibleFragment = EFragmentIdentifier.DriverDelivery;
                                break;
                            case EModuleIdentifier.PickUp:
                                mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PickUp;
                                break;
                            case EModuleIdentifier.VoidScan:
                                mProcessData.CurrentVisibleFragment = EFragmentIdentifier.VoidScanSelection;
                                break;
                            case EModuleIdentifier.Inventory:
                                mProcessData.CurrentVisibleFragment = EFragmentIdentifier.Inventory;
                                break;
                            case EModuleIdentifier.Settings:
                                mProcessData.CurrentVisibleFragment = EFragmentIdentifier.Settings;
                                break;
                            case EModuleIdentifier.Messages:
                                mProcessData.CurrentVisibleFragment = EFragmentIdentifier.Messages;
                                break;
                            case EModuleIdentifier.ConsolidationReturns:
                                mProcessData.CurrentVisibleFragment = EFragmentIdentifier.ConsolidationNonConsolidationReturns;
                                break;
                        }
                    }
                    else if (SupportFragmentManager.BackStackEntryCount == 0)
                    {
                        mProcessData.CurrentVisibleFragment = EFragmentIdentifier.Home;
                    }
                }
                // Asks Android to rebuild the options menu only after CurrentVisibleFragment has
                // been updated.
                InvalidateOptionsMenu();
            }
            catch (System.Exception e)
            {

                App.Container.Resolve<ILogger>().Log(LogLevel.Error,e, "UpdateCurrentVisbleFragmentState Failed");
            }
        }

        /// <summary>
        /// Replaces the content frame without a back stack entry, so back navigation cannot return
        /// to the replaced fragment. CurrentFragment becomes null when the fragment is not a
        /// BaseFragment. Commit throws if the activity's state has already been saved.
        /// </summary>
        private void ShowFragment(Fragment fragment, string tag)
        {
            base.OnPostResume();

            CurrentFragment = fragment as BaseFragment;

            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.content_frame, fragment, tag)
                .Commit();

            mDrawerLayout.CloseDrawers();
        }
        /// <summary>
        /// The tag doubles as the back stack entry name, which UpdateCurrentVisbleFragmentState
        /// later decodes with GetPreviousFragmentData. CommitAllowingStateLoss commits even after
        /// the state is saved, but the transaction can then be lost if the activity is recreated.
        /// </summary>
        private void ShowFragmentWithBackStack(Fragment fragment, string tag)
        {
            CurrentFragment = fragment as BaseFragment;

            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.content_frame, fragment, tag)
                .AddToBackStack(tag)
                .CommitAllowingStateLoss();

            mDrawerLayout.CloseDrawers();
        }

        protected override void OnStop()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "HomeActivity - > OnStop Called");
            base.OnStop();
            // The alarm is cancelled only when both the manager and its pending intent exist.
            if (mAlarmManager != null && mPendingIntent != null)
                mAlarmManager.Cancel(mPendingIntent);
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Home Activity went in background. No longer visible");
            // Marks the activity as no longer in the foreground once it stops being visible.
            IsAppRunningInForeground = false;
        }
        protected override void OnPause()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "HomeActivity - > OnPause Called");
            base.OnPause();
        }

        public void ExtractDB()
        {
            try
            {
                // Demo mode reads the demo database file. Both modes write to the same backup
                // name, so one copy overwrites the other.
                string filename = "DALSALORDatabase.db3";
                if (App.IsDemoRunning)
                    filename = "DALSALORDemoDatabase.db3";

                FileManager manager = new FileManager();
                string filepath = manager.GetLocalFilePath(filename);
                // Targets the app-specific external files directory.
                string backupPath = GetExternalFilesDir(null).AbsolutePath + "/" + "DALSALORDatabase_Backup.db3";
                if (System.IO.File.Exists(filepath))
                {
                    // Overwrites any earlier backup. When the source file does not exist, nothing
                    // is copied and no toast appears.
                    System.IO.File.Copy(filepath, backupPath, true);
                    AToast.MakeText(this, "Copied " + backupPath, Android.Widget.ToastLength.Short).Show();
                }

            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Reads the SQL script from the DALSALOR folder under the app's files directory and passes
        /// it to App.ImportDB. A missing or empty file returns false without importing anything.
        /// </summary>
        public bool ImportAndReplaceDBFromAssets()
        {
            bool res = false;
            string content = string.Empty;

            string filename = "UPSDB.sql";
            if (System.IO.File.Exists(FilesDir + Java.IO.File.Separator + "DALSALOR" + Java.IO.File.Separator + filename))
            {
                content = System.IO.File.ReadAllText(FilesDir + Java.IO.File.Separator + "DALSALOR" + Java.IO.File.Separator + filename, System.Text.Encoding.UTF8);
                // Regex.Unescape turns escape sequences such as \n in the file into real
                // characters. A malformed escape makes it throw, and that exception is not caught
                // here.
                content = Regex.Unescape(content);
            }
            // The full script text is written to the log before the import runs.
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "Content READ From File" + content);
            if (!string.IsNullOrEmpty(content))
            {
                res = App.ImportDB(content);
            }
            else
            {
                res = false;
            }
            return res;
        }
        public void SetScannedPackageList(List<ScanDetails> list)
        {
            // Stores the caller's list reference itself, so later changes made through either
            // reference are seen by both.
            mProcessData.mScannedPackagesList = list;
        }
        public List<ScanDetails> GetScannedPackageList()
        {
            // Returns the stored list instance itself, so callers change the shared process data
            // directly.
            return mProcessData.mScannedPackagesList;
        }
    }
}
