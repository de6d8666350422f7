/*
 * Navigation, toolbar and background-timer code for the home activity. The NavigateTo methods
 * first record the target screen and module in the shared mProcessData, then build a fragment and
 * show it. NavigateandClearBackstack unwinds the fragment back stack before it shows a fresh root.
 * OnBackStackChanged reads CurrentVisibleFragment after each stack change to refresh the
 * notification icon, the drawer, the options menu and sync. Printer and device events turn into
 * toasts or dialogs on the UI thread. System.Timers timers drive the repeated message, smart
 * pickup and close poly bag downloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Practices.Unity;
using Java.Lang;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Printer;
using DALSALOR.AccessPoint.RetailApp.Utils;
using System.Timers;


namespace DALSALOR.AccessPoint.RetailApp.Droid.Activity
{
    public partial class HomeActivity : BaseActivity, ITakeAction, AndroidX.Fragment.App.FragmentManager.IOnBackStackChangedListener, Android.Content.IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// Sets CurrentVisibleFragment and the module before the fragment is shown, because
        /// OnBackStackChanged reads that value to decide which toolbar icons to show. Uses
        /// ShowFragmentWithBackStack, unlike NavigateToCloseBagListForSticker, which uses
        /// ShowFragment.
        /// </summary>
        public void NavigateToReturnManagementBagDetails(string title, List<string> rmaIdList, string cartonSortType)
        {
            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.ReturnManagementBagDetails;
            mProcessData.mCurrentModule = EModuleIdentifier.ConsolidationReturns;
            ReturnManagementBagDetails returnManagementBagDetailsFragment = new ReturnManagementBagDetails(title, rmaIdList, cartonSortType);
            ShowFragmentWithBackStack(returnManagementBagDetailsFragment, "TAG_RETURN_FRAGMENT_BAG_DETAILS");
        }
        /// <summary>
        /// An empty bagTrackingNumber is the default and is passed to the fragment as is. The
        /// printing permission comes from the IsPrintingAllowedForCloseBagDetails member, not from
        /// a parameter. The toolbar title is set only after the fragment is shown.
        /// </summary>
        public void NavigateToCloseBagListForSticker(string bagTrackingNumber = "")
        {
            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.PpATNBagList;
            mProcessData.mCurrentModule = EModuleIdentifier.ConsolidationReturns;
            CloseBagListForSticker consolidatedReturnsfragment = new CloseBagListForSticker(bagTrackingNumber, IsPrintingAllowedForCloseBagDetails);
            IsClosePolyBagView = true;
            ShowFragment(consolidatedReturnsfragment, "TAG_CONSOLIDATED_RETURN_FRAGMENT");
            SetToolBarTitle(Resource.String.Title_CloseBags);
        }
        /// <summary>
        /// The caller supplies the printing flag here, unlike the list screen. It reuses the
        /// back-stack tag of the return bag details screen, so both detail screens share the name
        /// "TAG_RETURN_FRAGMENT_BAG_DETAILS".
        /// </summary>
        public void NavigateToCloseBagDetailsForSticker(string title, string bagTrackingNumber, List<string> eatnNumberList, bool IsPrintingSupported)
        {
            mProcessData.CurrentVisibleFragment = EFragmentIdentifier.CloseBagDetailsForSticker;
            CloseBagDetailsForSticker returnManagementBagDetailsFragment = new CloseBagDetailsForSticker(title, bagTrackingNumber, eatnNumberList, IsPrintingSupported);
            mProcessData.mCurrentModule = EModuleIdentifier.ConsolidationReturns;
            IsClosePolyBagView = true;
            ShowFragmentWithBackStack(returnManagementBagDetailsFragment, "TAG_RETURN_FRAGMENT_BAG_DETAILS");
            SetToolBarTitle(Resource.String.Title_CloseBags);
        }

        /// <summary>
        /// Three cases: Home, VoidScanSelection and any unlisted identifier pop the whole stack and
        /// then show a new root. PickUpScannedPackages, LabellessReturn_ProcessShipper and
        /// PickUpPayment only pop back to their named entry with POPBACKSTACK_NONE_FLAG and show
        /// nothing new.
        /// </summary>
        public void NavigateandClearBackstack(EFragmentIdentifier fragment)
        {
            try
            {
                if (this != null)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "NavigateLog: NavigatedandClear to " + fragment.ToString());
                    int count = SupportFragmentManager.BackStackEntryCount;
                    switch (fragment)
                    {
                        case EFragmentIdentifier.Home:
                            // With a null name and the inclusive flag, AndroidX pops every entry,
                            // so Home starts from an empty back stack.
                            SupportFragmentManager.PopBackStack(null, AndroidX.Fragment.App.FragmentManager.PopBackStackInclusive);
                            ShowHome();
                            break;
                        case EFragmentIdentifier.PickUpScannedPackages:
                            // A named pop unwinds only the entries added after
                            // "PICKUP_SCANNED_PACKAGES_FRAGMENT". The flag passed is
                            // POPBACKSTACK_NONE_FLAG, not PopBackStackInclusive.
                            SupportFragmentManager.PopBackStack("PICKUP_SCANNED_PACKAGES_FRAGMENT", POPBACKSTACK_NONE_FLAG);
                            break;
                        case EFragmentIdentifier.VoidScanSelection:
                            SupportFragmentManager.PopBackStack(null, AndroidX.Fragment.App.FragmentManager.PopBackStackInclusive);
                            ShowVoidScan();
                            break;

                        case EFragmentIdentifier.LabellessReturn_ProcessShipper:
                            SupportFragmentManager.PopBackStack("LABELLESSRETURN_PROCESS_SHIPPER_FRAGMENT", POPBACKSTACK_NONE_FLAG);
                            break;

                        case EFragmentIdentifier.PickUpPayment:
                            SupportFragmentManager.PopBackStack("PICKUP_PAYMENT_FRAGMENT", POPBACKSTACK_NONE_FLAG);
                            break;

                        default:
                            SupportFragmentManager.PopBackStack(null, AndroidX.Fragment.App.FragmentManager.PopBackStackInclusive);
                            // Any identifier without its own case is cleared to an empty stack and
                            // opened through NavigateToView with an empty second argument.
                            NavigateToView(fragment, "");
                            break;
                    }
                    // Assigned for every case, including the named pops that open no new fragment,
                    // so the shared state names the requested screen.
                    mProcessData.CurrentVisibleFragment = fragment;
                }
            }
            catch (System.Exception ex)
            {
                // Navigation errors are logged as fatal, and the activity is recreated as the
                // recovery step instead of rethrowing.
                App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, ex, "NavigateandClearBackstack Failed to navigate to: " + fragment.ToString());
                this?.Recreate();
            }
        }
        public void SetPopIsRequired(bool val)
        {
            IsNavPopupRequired = val;
        }

        public void ClearProcessData()
        {
            // Replaces the object only when one exists, so a null mProcessData stays null. The new
            // instance also drops mCurrentModule, unlike the Yes branch of
            // ClearSessionandNavigateBack.
            if (mProcessData != null)
            {
                mProcessData = new ProcessData();
            }
        }

        public void ReplaceCurrentList(object list)
        {
            // The "as" cast yields null for any object that is not a List<ScanDetails>, and
            // SetScannedPackageList then receives that null.
            List<ScanDetails> newList = list as List<ScanDetails>;
            SetScannedPackageList(newList);
        }
        public void FabButtonVisibility(ViewStates state)
        {
            // Changes only the visibility and keeps whatever icon the Enable methods last set.
            mScanFlottingButton.Visibility = state;
        }


        /// <summary>
        /// One floating button serves as the scan, key-in and refresh action. Each Enable method
        /// swaps its background drawable when true and hides it with Gone when false, which frees
        /// its layout space. When mScanFlottingButton is null, nothing happens.
        /// </summary>
        public void EnableScanButton(bool item)
        {
            if (mScanFlottingButton != null)
            {
                if (item)
                {
                    mScanFlottingButton.SetBackgroundResource(Resource.Drawable.ic_scan);
                    mScanFlottingButton.Visibility = ViewStates.Visible;
                }
                else
                {
                    mScanFlottingButton.Visibility = ViewStates.Gone;
                }
            }
        }

        public void EnableKeyInButton(bool enable)
        {
            if (mScanFlottingButton != null)
            {
                if (enable)
                {
                    mScanFlottingButton.Visibility = ViewStates.Visible;
                    mScanFlottingButton.SetBackgroundResource(Resource.Drawable.ic_key_in);
                }
                else
                {
                    mScanFlottingButton.Visibility = ViewStates.Gone;
                }
            }
        }

        public void EnableRefreshButton(bool enable)
        {
            if (mScanFlottingButton != null)
            {
                if (enable)
                {
                    mScanFlottingButton.Visibility = ViewStates.Visible;
                    mScanFlottingButton.SetBackgroundResource(Resource.Drawable.ic_refresh);
                }
                else
                {
                    mScanFlottingButton.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Any syncType other than exactly "INCREMENTAL_SYNC" is treated as a full sync. Both
        /// branches pass the same interval field to initiateSyncTimer and differ only in the log
        /// text and the type string. Exceptions are logged, not rethrown.
        /// </summary>
        public void SetRetrySyncTimer(string syncType)
        {
            try
            {
                if (syncType == "INCREMENTAL_SYNC")
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Warning, "SyncLog: Failed Incremental Sync and Init Retry", LogNetworkStatus());
                    initiateSyncTimer(m30MinNextIncrementalSyncRetryIn15Minutes, "INCREMENTAL_SYNC");
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Warning, "SyncLog: Failed Full Sync and Init Retry", LogNetworkStatus());
                    initiateSyncTimer(m30MinNextIncrementalSyncRetryIn15Minutes, "FULL_SYNC");
                }


            }
            catch (System.Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, ex, "SetRetrySyncTimer", "Synctype " + syncType);
            }
        }

        public void UpdateHamburgerActionList()
        {
            // The drawer view can be null before setup, so the update is skipped then.
            if (mNavigationView != null)
            {
                UpdateHamburgerActions(mNavigationView);
            }
        }

        /// <summary>
        /// Runs when the fragment back stack changes. The notification item is shown with
        /// ic_notification on Home when any message is unread, shown with ic_notification_none on
        /// Home when none are unread, and hidden on every other screen. Then the drawer icon, the
        /// options menu and sync are refreshed.
        /// </summary>
        public void OnBackStackChanged()
        {
            try
            {
                Android.Views.IMenuItem notifyMenuItem = mMenu?.FindItem(Resource.Id.btnNotification);
                if (notifyMenuItem != null)
                {

                    // An empty mMessageDataList makes Any return false, so Home then shows the
                    // ic_notification_none icon.
                    if (mProcessData.CurrentVisibleFragment == EFragmentIdentifier.Home && mMessageDataList.Any(x => x.IsRead == false))
                    {
                        notifyMenuItem.SetIcon(Resource.Drawable.ic_notification);
                        notifyMenuItem.SetVisible(true);
                    }
                    else if (mProcessData.CurrentVisibleFragment != EFragmentIdentifier.Home)
                    {
                        notifyMenuItem.SetVisible(false);
                    }
                    else
                    {
                        notifyMenuItem.SetIcon(Resource.Drawable.ic_notification_none);
                        notifyMenuItem.SetVisible(true);
                    }
                    // Hamburger actions are refreshed only when the menu holds the notification
                    // item; the later steps run in every case.
                    UpdateHamburgerActions(mNavigationView);
                }
                UpdateDrawerIcon();
                // InvalidateOptionsMenu makes Android rebuild the options menu, so the icon
                // changes above take effect on screen.
                this.InvalidateOptionsMenu();
                ValidateAndResetSync(false);
            }
            catch (System.Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Fatal, ex, "OnBackStackChanged Failed");
            }
        }


        /// <summary>
        /// When required is true, drawer navigation waits for the user: Yes dismisses the dialog
        /// and then navigates, No only dismisses. When it is false, navigation happens at once.
        /// </summary>
        void ShowPopup(Google.Android.Material.Navigation.NavigationView.NavigationItemSelectedEventArgs sel, bool required)
        {

            if (required)
            {
                var mAlertDialog = new CustomAlertDialog(this);
                mAlertDialog.SetupTitle(Resources.GetString(Resource.String.Title_Warning));
                mAlertDialog.SetupMessage(Resources.GetString(Resource.String.Message_NavigateWarning));
                mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.dialog_yes), (senderAlert, args) =>
                {
                    mAlertDialog.Dismiss();
                    PerformHambergurMenuNavigation(sel);
                });

                mAlertDialog.SetupNegativeButton(Resources.GetString(Resource.String.dialog_no), (senderAlert, args) =>
                {
                    mAlertDialog.Dismiss();
                });
                mAlertDialog.Create();
                mAlertDialog.Show();
            }
            else
            {
                PerformHambergurMenuNavigation(sel);
            }

        }

        void showTrainingModePopup()
        {
            // An information dialog with one button, labelled with dialog_yes, that only closes
            // it.
            CustomAlertDialog mAlertDialog = new CustomAlertDialog(this);
            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.Title_Information));
            mAlertDialog.SetupMessage(GetString(Resource.String.Message_NotAllowedInTrainingMode));
            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.dialog_yes), (senderAlert, args) =>
            {
                mAlertDialog.Dismiss();
            });
            mAlertDialog.Create();
            mAlertDialog.Show();
        }

        /// <summary>
        /// Asks for confirmation before leaving a screen. No leaves everything as it was.
        /// </summary>
        void ClearSessionandNavigateBack(EFragmentIdentifier mCurrentSession)
        {
            var mAlertDialog = new CustomAlertDialog(this);
            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.Title_Information));
            mAlertDialog.SetupMessage(Resources.GetString(Resource.String.Message_ClearSessionWarning));
            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.dialog_yes), (senderAlert, args) =>
            {
                // The current module is kept across the reset, so after Yes only the session data
                // is cleared. Exactly one back-stack entry is then popped.
                var module = mProcessData.mCurrentModule;
                mProcessData = new ProcessData();
                mProcessData.mCurrentModule = module;
                SupportFragmentManager.PopBackStack();
                mAlertDialog.Dismiss();
            });

            mAlertDialog.SetupNegativeButton(Resources.GetString(Resource.String.dialog_no), (senderAlert, args) =>
            {
                mAlertDialog.Dismiss();
            });
            mAlertDialog.Create();
            mAlertDialog.Show();
        }

        /// <summary>
        /// Print job events set the IsPrintOver and IsDiscoveryOver flags. Preparing clears
        /// IsPrintOver. PrintingCompleted, LowBattery and PaperError set it, so a failed job also
        /// counts as finished. Only LowBattery and PaperError build a message, made of two joined
        /// resource strings. Other event types and statuses leave status empty and show no toast.
        /// </summary>
        public void HomeActivity_Alert(object sender, EventArgs arg)
        {
            if (arg is PrintStatusEventArgs printStatus)
            {
                string status = "";

                switch (printStatus.JobStatus)
                {
                    case JobStatus.Preparing:
                        IsPrintOver = false;
                        break;
                    case JobStatus.DiscoveryCompleted:
                        IsDiscoveryOver = true;
                        break;
                    case JobStatus.PrintingCompleted:
                        IsPrintOver = true;
                        break;
                    case JobStatus.LowBattery:
                        status = Resources.GetString(Resource.String.PrinterLowBattery) + Resources.GetString(Resource.String.PleaseRetry);
                        IsPrintOver = true;
                        break;
                    case JobStatus.PaperError:
                        status = Resources.GetString(Resource.String.PrinterOutOfOpermationalStatus) + Resources.GetString(Resource.String.PleaseRetry);
                        IsPrintOver = true;
                        break;
                }

                if (!string.IsNullOrEmpty(status))
                {
                    // The event may be raised off the UI thread, and a Toast must be shown from
                    // the UI thread, so the call is posted with RunOnUiThread.
                    this.RunOnUiThread(() =>
                    {
                        // Uses the application context, not the activity.
                        Android.Widget.Toast.MakeText(Android.App.Application.Context, status, Android.Widget.ToastLength.Short).Show();
                    });
                }
            }
        }

        /// <summary>
        /// PaperOut is the only device alert that produces a message. Other alerts leave status
        /// empty and show nothing.
        /// </summary>
        public void HomeActivity_DeviceAlert(object sender, System.EventArgs arg)
        {
            if (arg is DeviceAlertEventArgs deviceAlert)
            {
                var status = "";

                switch (deviceAlert.DeviceAlert)
                {
                    case Interface.DeviceAlertTypes.PaperOut:
                        status = Resources.GetString(Resource.String.Message_PrinterPaperOut);
                        break;
                }

                if (!string.IsNullOrEmpty(status))
                {
                    // The dialog is built and shown inside RunOnUiThread, because Android views
                    // must be created on the UI thread.
                    this.RunOnUiThread(() =>
                    {
                        var mInfoDialog = new CustomAlertDialog(this);
                        mInfoDialog.SetupTitle(this.Resources.GetString(Resource.String.Title_Information));
                        mInfoDialog.SetupMessage(status);
                        mInfoDialog.SetupPositiveButton(this.Resources.GetString(Resource.String.dialog_yes), (senderinfo, args) =>
                        {
                            mInfoDialog.Dismiss();
                        });
                        mInfoDialog.Create();
                        mInfoDialog.Show();
                    });
                }
            }
        }

        /// <summary>
        /// Returns "0" when the message manager resolves to null. As a side effect it also writes
        /// the count into mlblMessageNotifCount, so call it on the UI thread.
        /// </summary>
        private string GetMessageCount()
        {
            string messageCount = "0";
            IMessageManager messageManager = App.Container.Resolve<Interface.IMessageManager>();

            if (messageManager != null)
            {
                messageCount = messageManager.GetUnReadMessageCount().ToString();
            }
            mlblMessageNotifCount.Text = messageCount;

            return messageCount;
        }

        /// <summary>
        /// Starts the download on a thread-pool task and returns at once. The caller gets no
        /// result, and the returned flag is not used.
        /// </summary>
        private void DownloadAndSaveMessages()
        {
            //Check this to download messages.
            Task.Run(async () =>
            {
                IMessageManager messageManager = App.Container.Resolve<Interface.IMessageManager>();
                if (messageManager != null)
                {
                    bool isMessageDownloaded = await messageManager.DownloadAndSaveMessages(false);

                }
            });
        }

        /// <summary>
        /// The timer's hash code serves as an ID in the logs so a start can be matched with a later
        /// stop. Interval is read in milliseconds, so 900000 means 15 minutes. Setting Enabled to
        /// true starts the countdown, and OnMsgTimedEvent then runs on a thread-pool thread each
        /// time it elapses.
        /// </summary>
        private void StartMessageDownloadTimer(double timerSec)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "<StartMessageDownloadTimer Start>");
            string key = mIncrementMessageTimer.GetHashCode().ToString();

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "StartMessageDownloadTimer", "A new Message Download Timer is set with ID: " +  key);
            // The Elapsed handler is attached on each call to this method.
            mIncrementMessageTimer.Elapsed += new ElapsedEventHandler(OnMsgTimedEvent);
            mIncrementMessageTimer.Interval = timerSec;
            mIncrementMessageTimer.Enabled = true;
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "<StartMessageDownloadTimer End>");
        }

        /// <summary>
        /// Method used to stop Message Download timer.
        /// </summary>
        public void StopMessageDownloadTimer()
        {
            // Stop halts the Elapsed events. Close then releases the timer, so this instance
            // should not be started again afterwards.
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "<StopMessageDownloadTimer Start>");
            string key = mIncrementMessageTimer.GetHashCode().ToString();
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "StopMessageDownloadTimer", "An existing Message Download Timer is stopped with ID: " + key);
            if (mIncrementMessageTimer != null)
            {
                mIncrementMessageTimer.Stop();
                mIncrementMessageTimer.Close();
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "<StopMessageDownloadTimer End>");
        }

        /// <summary>
        /// Method used to start Smart Pickup Download timer.
        /// </summary>
        public void StartSmartPickupDownloadTimer(double timerSec)
        {
            // Same pattern as the message timer, with OnSmartPickupTimedEvent as the Elapsed
            // handler.
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "<StartSmartPickupDownloadTimer Start>");
            string key = mSmartPickupDownloadTimer.GetHashCode().ToString();
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "StartSmartPickupDownloadTimer", "A new Smart Pickup Download Timer is set with ID: " + key);
            mSmartPickupDownloadTimer.Elapsed += new ElapsedEventHandler(OnSmartPickupTimedEvent);
            mSmartPickupDownloadTimer.Interval = timerSec;
            mSmartPickupDownloadTimer.Enabled = true;
            // The global flag lets other code tell whether the smart pickup timer is running.
            Utility.IsSmartPickupDownloadTimerEnabled = true;
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "<StartSmartPickupDownloadTimer End>");
        }

        /// <summary>
        /// Method used to start Close poly bag download timer.
        /// </summary>
        public void StartClosePolyBagDownloadTimer(double timerSec)
        {
            // Same pattern as the other timers, with OnClosePolyBagTimedEvent as the Elapsed
            // handler.
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "<StartClosePolyBagDownloadTimer Start>");
            string key = mClosePolyBagDownloadTimer.GetHashCode().ToString();
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "StartClosePolyBagDownloadTimer", "A new Close Poly Bag Download Timer is set with ID: " + key);
            mClosePolyBagDownloadTimer.Elapsed += new ElapsedEventHandler(OnClosePolyBagTimedEvent);
            mClosePolyBagDownloadTimer.Interval = timerSec;
            mClosePolyBagDownloadTimer.Enabled = true;
            // The global flag lets other code tell whether the close poly bag timer is running.
            Utility.IsClosePolyBagDownloadTimerEnabled = true;
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "<StartClosePolyBagDownloadTimer End>");
        }

        /// <summary>
        /// Restarts the countdown from a full interval, which pushes the next smart pickup download
        /// back.
        /// </summary>
        public void ResetSmartPickupDownloadTimer()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "<ResetSmartPickupDownloadTimer Start>");

            string key = mSmartPickupDownloadTimer.GetHashCode().ToString();

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "ResetSmartPickupDownloadTimer", "An existing Smart Pickup Download Timer is reset with ID: " + key);
            if (mSmartPickupDownloadTimer != null)
            {
                // Calling Stop and then Start on a System.Timers.Timer resets the time already
                // counted. For example, with 10 of 15 minutes elapsed, the next event comes 15
                // minutes after this call.
                mSmartPickupDownloadTimer.Stop();
                mSmartPickupDownloadTimer.Start();
                // The logged next run time uses the SMART_PICKUP_DOWNLOAD_INTERVAL constant, not
                // the timer's own Interval value.
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "ResetSmartPickupDownloadTimer", "SyncLog: Next DownloadSmartPickupIndicatorInfo is scheduled at  " + Utility.GetCurrentDateTime().Add(TimeSpan.FromMilliseconds(SMART_PICKUP_DOWNLOAD_INTERVAL)).ToString("dd/MMM/yyyy HH:mm") + " for Smart Pickup Download Timer having ID: " + mSmartPickupDownloadTimer.GetHashCode().ToString());
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "<ResetSmartPickupDownloadTimer End>");
        }
    }
}
