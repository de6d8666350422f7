/*
 * Shows the driver's scanned packages in a vertical list, keeps a package counter and the submit
 * button in step with that list, and runs the submit flow. Package state lives in the shared
 * process data from TakeAction, which is reloaded on creation, on resume and on each update, and
 * written back before navigating to the package info screen. Submitting goes through several steps
 * in order. It sets the sync context, shows a progress dialog and checks that each package has a
 * carrier and, if required, a shelf location. It then sends the list through IPackageManager on a
 * background task, starts an incremental sync, and walks the static PackageManager error lists one
 * popup at a time before clearing the process data and returning Home.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Manager;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// Its public UpdateData and UpdateScannedList methods let outside code push list changes into
    /// the adapter, the counter and the shared state.
    /// </summary>
    public class DriverDeliveryFragment : BaseFragment, IAdapterAction
    {
        private RecyclerView scannedPackagesRV;
        private ScannedPackagesRVAdapter adapter;
        /// <summary>
        /// This can be replaced on each reload from TakeAction. Its mScannedPackagesList drives the
        /// adapter, the counter, the submit button's enabled state, validation and the submitted
        /// payload.
        /// </summary>
        private ProcessData mProcessData;
        private TextView mScannedPackagecount;
        private View rootView;
        private Button mSubmit;
        private View emptyView;
        /// <summary>
        /// This is created on the UI thread at the start of a submit and dismissed either when
        /// validation fails or after the background submit finishes.
        /// </summary>
        private CustomProgressDialog mProgressDialog;
        private bool IsWhiteListErrorPopupShown;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Passing false for attachToRoot leaves attaching the view to the fragment manager, as
            // Android expects for OnCreateView.
            rootView = inflater.Inflate(Resource.Layout.driver_delivery_view, container, false);
            scannedPackagesRV = rootView.FindViewById<RecyclerView>(Resource.Id.scannedPackagesRV);
            mSubmit = rootView.FindViewById<CustomButton>(Resource.Id.signSubmit);

            // Set the empty view
            emptyView = rootView.FindViewById<TextView>(Resource.Id.emptyView);

            RecyclerViewLinearLayoutManager layoutManager = new RecyclerViewLinearLayoutManager(Activity);
            layoutManager.Orientation = RecyclerView.Vertical;
            scannedPackagesRV.SetLayoutManager(layoutManager);

            mSubmit.Click += MSubmit_Click;
            mScannedPackagecount = rootView.FindViewById<TextView>(Resource.Id.packagecounter);
            // In demo mode the header shows a red training-mode label. Otherwise it shows the next
            // refresh time, or nothing when there is none.
            if (App.IsDemoRunning)
            {
                var header = (CustomTextView)rootView.FindViewById(Resource.Id.updatelabeltext);
                header.Text = GetString(Resource.String.lbl_train_mode);
                header.SetTextColor(Color.Red);
                // GetDimension returns pixels, and dividing by density turns that into a
                // density-independent value for the Sp setter. For example, 32 px at density 2.0
                // gives 16.
                header.SetTextSize(ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.CustomTextView) / Resources.DisplayMetrics.Density);
            }
            else
            {
                var resources = Resources;
                var header = (CustomTextView)rootView.FindViewById(Resource.Id.updatelabeltext);
                // GetNextRefreshTime is called twice: once to test for an empty string and once to
                // build the label.
                header.Text = Utility.GetNextRefreshTime() != string.Empty ? $"{resources.GetString(Resource.String.lbl_update_next)} {Utility.GetNextRefreshTime()}" : string.Empty;
                header.SetTextColor(new Color(Activity.GetColor(Resource.Color.whisper)));
                header.SetTextSize(ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.CustomTextViewContent) / Resources.DisplayMetrics.Density);
            }            

            return rootView;
        }

        private void MSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // The sync context is set to Submitting before validation, so it is already set
                // even if validation then fails.
                App.Container.Resolve<ISyncContext>().SetContext(SyncContext.Submitting);
                Activity.RunOnUiThread(() =>
                {
                    this.mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.updatetext));
                    this.mProgressDialog.Show();
                });

                // Validation runs on the click thread. When it fails it may already have shown its
                // own alert, and the else branch only dismisses the progress dialog.
                if (ValidateAndSaveScannedPackages())
                {
                    // This try only covers scheduling the background work. Anything thrown while
                    // SubmitScans runs is carried by the task handed to the continuation.
                    try
                    {
                        // Fire & Forget Task - Don't await for sync result & show pop up
                        _ = System.Threading.Tasks.Task.Run(async () => await HandleSubmitScanFlow())
                                .ContinueWith(x =>
                                {
                                    // The continuation runs on a thread-pool thread, so all view
                                    // work is posted back through RunOnUiThread.
                                    this.Activity.RunOnUiThread(() =>
                                    {
                                        this.mProgressDialog.Dismiss();
                                    });
                                    bool result = x.Result;

                                    // The incremental sync is started as a separate background
                                    // task and is not awaited, so the popups below do not wait for
                                    // it.
                                    System.Threading.Tasks.Task.Run(() => TakeAction.PerformIncrementalSyncAndUpdateRetryTimer("INCREMENTAL_SYNC", true));

                                    // The error popups read the static PackageManager lists only
                                    // after the submit task has completed.
                                    Activity.RunOnUiThread(() =>
                                    {
                                        ValidateAndShowAlertPopup();
                                    });
                                });
                    }
                    catch (Exception exc)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, exc, "MSubmit Failed in DriverDeliveryFragment");
                    }
                }
                else
                {
                    Activity.RunOnUiThread(() =>
                    {
                        this.mProgressDialog.Dismiss();
                    });
                }
                // This log entry is written as soon as the click is handled, whether validation
                // passed or not, and before the background submit finishes.
                App.Container.Resolve<ILogger>().Log(LogLevel.F2I, $"EventLog:DriverDeliveryFragment Submited , NetworkAvaialbilty: {IsNetworkAvailable()}");
            }
            catch (Exception exc)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, exc, "MSubmit_Click Failed in DriverDeliveryFragment");
            }
        }


        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            // The adapter is bound to the list instance held by the process data at this moment.
            // Later list changes reach it through UpdateData.
            mProcessData = TakeAction.GetProcessData();
            adapter = new ScannedPackagesRVAdapter(mProcessData.mScannedPackagesList, this);
            adapter.CurrentFragment = EFragmentIdentifier.DriverDelivery;
            adapter.ItemClick += Adapter_ItemClick;
            scannedPackagesRV.AddItemDecoration(new DividerItemDecoration(Activity));
            scannedPackagesRV.SetAdapter(adapter);
        }

        /// <summary>
        /// A tapped package is wrapped in a one-item list and stored as mSelectedItem. This is the
        /// same field validation fills with several items, and the info screen is then opened.
        /// </summary>
        private void Adapter_ItemClick(object sender, int pos)
        {
            ScanDetails selectedItem = adapter.GetSelectedItem(pos);
            List<ScanDetails> selectedList = new List<ScanDetails>();
            selectedList.Add(selectedItem);
            mProcessData.mSelectedItem = selectedList;
            TakeAction.SetProcessData(mProcessData);
            TakeAction.NavigateToView(EFragmentIdentifier.ScannedPackagesInfo, string.Empty);
        }

        public override void OnResume()
        {
            base.OnResume();
            // Reloading the shared process data lets the counter pick up changes saved while this
            // fragment was not visible.
            mProcessData = TakeAction.GetProcessData();
            // Zebra and Belretia devices get the key-in button, and all other devices get the scan
            // button.
            if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia())
            {
                TakeAction.EnableScanButton(true);
            }
            else
            {
                TakeAction.EnableKeyInButton(true);
            }
            UpdatePackageCounter();
        }

        public override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// The adapter and counter are refreshed from the list in the shared process data. A null
        /// process data leaves the view as it is, and exceptions are logged rather than rethrown.
        /// </summary>
        public void UpdateData(List<ScanDetails> data)
        {
            try
            {
                mProcessData = TakeAction.GetProcessData();
                if (mProcessData != null)
                {
                    adapter.updateData(mProcessData.mScannedPackagesList);
                    UpdatePackageCounter();
                }
            }
            catch (Exception exc)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, exc, "UpdateData Failed in DriverDeliveryFragment");
            }
        }

        /// <summary>
        /// This returns false without an alert for a null or empty list. It returns false with an
        /// alert when packages lack required data, and true otherwise.
        /// </summary>
        private bool ValidateAndSaveScannedPackages()
        {
            bool isValidate = true;

            if (mProcessData.mScannedPackagesList != null && mProcessData.mScannedPackagesList.Count > 0)
            {
                var objAPDetails = Utility.GetAccessPointDetails();
                // Because && binds tighter than ||, this reads as (shelf location enabled and
                // required and any shelf empty) or (any carrier null). For example, if the shelf
                // is not required but one package has no carrier, the alert is shown. If the
                // access point details are null, only the carrier check applies.
                if (objAPDetails != null && objAPDetails.IsShelfLocationEnabled && objAPDetails.IsShelfLocationRequired && mProcessData.mScannedPackagesList.Any(x => string.IsNullOrEmpty(x.ShelfLocation)) || mProcessData.mScannedPackagesList.Any(x => x.Carrier == null))
                {
                    isValidate = false;
                    CustomAlertDialog alert = TakeAction.GetCustomDialog(Resources.GetString(Resource.String.lbl_wheretostore), Resources.GetString(Resource.String.lbl_carrierandshelf));
                    alert.SetupPositiveButton(Resources.GetString(Resource.String.go_toscanpkg), (senderAlert, args) =>
                    {
                        List<ScanDetails> selectedList = new List<ScanDetails>();
                        // When a shelf is required, the selection holds packages missing either a
                        // shelf or a carrier. Otherwise it holds only those missing a carrier, and
                        // the info screen opens with that selection.
                        if (objAPDetails != null && objAPDetails.IsShelfLocationEnabled && objAPDetails.IsShelfLocationRequired)
                        {
                            var selectedItem = mProcessData.mScannedPackagesList.Where(item => item.ShelfLocation == null || item.ShelfLocation == string.Empty || item.Carrier == null).ToList();
                            selectedList.AddRange(selectedItem);
                        }
                        else
                        {
                            var selectedItem = mProcessData.mScannedPackagesList.Where(item => item.Carrier == null).ToList();
                            selectedList.AddRange(selectedItem);
                        }
                        mProcessData.mSelectedItem = selectedList;
                        TakeAction.SetProcessData(mProcessData);
                        TakeAction.NavigateToView(EFragmentIdentifier.ScannedPackagesInfo, string.Empty);
                        alert.Dismiss();
                    });

                    // Closing just dismisses the alert. Because the method has already returned
                    // false, the caller dismisses the progress dialog.
                    alert.SetupNegativeButton(Resources.GetString(Resource.String.lbl_close), (senderAlert, args) =>
                    {
                        alert.Dismiss();
                    });

                    alert.Show();
                }
            }
            else
            {
                isValidate = false;
            }
            return isValidate;
        }

        /// <summary>
        /// For a non-empty list the counter shows the count on the highlighted background, the
        /// empty view is hidden and the pop-required flag is set to true. Otherwise the counter
        /// shows 0, the empty view is shown and the flag is cleared. The submit button is
        /// re-evaluated in both cases.
        /// </summary>
        private void UpdatePackageCounter()
        {


            if (mScannedPackagecount != null && this.mProcessData.mScannedPackagesList != null && this.mProcessData.mScannedPackagesList.Count > 0)
            {
                this.mScannedPackagecount.SetBackgroundDrawable(this.Resources.GetDrawable(Resource.Drawable.rectangle_counter));
                this.mScannedPackagecount.Text = mProcessData.mScannedPackagesList.Count.ToString();
                this.emptyView.Visibility = ViewStates.Invisible;
                TakeAction.SetPopIsRequired(true);
            }
            else
            {
                if (mScannedPackagecount != null)
                {
                    this.mScannedPackagecount.SetBackgroundDrawable(this.Resources.GetDrawable(Resource.Drawable.rectangle_counter_normal));
                    this.mScannedPackagecount.Text = "0";
                }
                emptyView.Visibility = ViewStates.Visible;
                TakeAction.SetPopIsRequired(false);
            }
            this.UpdateDoneButtonState();
        }

        /// <summary>
        /// Submit is enabled only while the scanned list holds at least one package, which matches
        /// the counter's non-empty branch.
        /// </summary>
        private void UpdateDoneButtonState()
        {
            if (mScannedPackagecount != null && this.mProcessData.mScannedPackagesList != null && this.mProcessData.mScannedPackagesList.Count > 0)
            {
                this.mSubmit.Enabled = true;
            }
            else
            {
                this.mSubmit.Enabled = false;
            }
        }

        /// <summary>
        /// The return await sits inside the using block, so the package manager is disposed only
        /// after SubmitScans has completed. Its boolean result is passed on to the continuation.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> HandleSubmitScanFlow()
        {
            using (IPackageManager packageManager = App.Container.Resolve<IPackageManager>())
            {
                return await packageManager.SubmitScans(mProcessData.mScannedPackagesList);
            }
        }

        public override void RefreshSyncTime()
        {
            // This forwards to the base overload with the inflated root view, so the refresh label
            // is looked up in this fragment's layout.
            RefreshSyncTime(rootView);
        }

        public void UpdateScannedList(object data)
        {
            // The as cast yields null when data is not a List<ScanDetails>. In that case the
            // counter shows 0 and the submit button is disabled, and the same value is then passed
            // to ReplaceCurrentList.
            this.mProcessData.mScannedPackagesList = data as List<ScanDetails>;
            UpdatePackageCounter();
            TakeAction.ReplaceCurrentList(mProcessData.mScannedPackagesList);
        }

        /// <summary>
        /// Five static lists are checked in a fixed order, and only the first non-empty one gets a
        /// popup. Its continue button dismisses the popup, clears that list and calls this method
        /// again. For example, with invalid-status and drop-off packages both present, the
        /// invalid-status popup comes first, then the drop-off popup, then the Home screen.
        /// </summary>
        private void ValidateAndShowAlertPopup()
        {
            IsWhiteListErrorPopupShown = false;
            if (PackageManager.InvalidStatusPackages.Any())
            {
                string strPhoneNumber = Utility.GetHelpDeskNumber();
                string messageText = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_INVALID_PACKAGE_POPUP");
                // The help desk number fills the {PhoneNo_Token} placeholder. Only the
                // invalid-status and invalid-tracking messages go through this replacement.
                messageText = messageText.Replace("{PhoneNo_Token}", strPhoneNumber);
                var mInventoryAlert = new CustomInventorySelectedItemsAlert(Activity, PackageManager.InvalidStatusPackages, true);
                mInventoryAlert.Create();
                mInventoryAlert.SetMessageText(messageText);
                mInventoryAlert.SetContinueButtonClick((senderAlert, args) =>
                {
                    mInventoryAlert.Dismiss();
                    PackageManager.InvalidStatusPackages.Clear();
                    ValidateAndShowAlertPopup();
                });
                mInventoryAlert.Show();
            }
            else if (PackageManager.InvalidTrackingNumberPackages.Any())
            {
                string strPhoneNumber = Utility.GetHelpDeskNumber();
                string messageText = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_ENTER_VALID_PKG_REF");
                messageText = messageText.Replace("{PhoneNo_Token}", strPhoneNumber);
                var mInventoryAlert = new CustomInventorySelectedItemsAlert(Activity, PackageManager.InvalidTrackingNumberPackages, true);
                mInventoryAlert.Create();
                mInventoryAlert.SetMessageText(messageText);
                mInventoryAlert.SetContinueButtonClick((senderAlert, args) =>
                {
                    mInventoryAlert.Dismiss();
                    PackageManager.InvalidTrackingNumberPackages.Clear();
                    ValidateAndShowAlertPopup();
                });
                mInventoryAlert.Show();
            }
            else if (PackageManager.PreviousDispossessedPackages.Any())
            {
                string messageText = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_DISPOSSESSION_PACKAGE_ERROR_POPUP");
                var mInventoryAlert = new CustomInventorySelectedItemsAlert(Activity, PackageManager.PreviousDispossessedPackages, true);
                mInventoryAlert.Create();
                mInventoryAlert.SetMessageText(messageText);
                mInventoryAlert.SetContinueButtonClick((senderAlert, args) =>
                {
                    mInventoryAlert.Dismiss();
                    PackageManager.PreviousDispossessedPackages.Clear();
                    ValidateAndShowAlertPopup();
                });
                mInventoryAlert.Show();
            }
            else if (PackageManager.PreviousDropoffStatusPackages.Any())
            {
                string messageText = App.Container.Resolve<IFileManager>().GetLocalizedMessage("MSG_DROPOFF_PACKAGE_ERROR_POPUP");

                var mInventoryAlert = new CustomInventorySelectedItemsAlert(Activity, PackageManager.PreviousDropoffStatusPackages, true);
                mInventoryAlert.Create();
                mInventoryAlert.SetMessageText(messageText);
                mInventoryAlert.SetContinueButtonClick((senderAlert, args) =>
                {
                    mInventoryAlert.Dismiss();
                    PackageManager.PreviousDropoffStatusPackages.Clear();
                    ValidateAndShowAlertPopup();
                });
                mInventoryAlert.Show();
            }
            else if (PackageManager.NoPackageInInventoryScanList.Any())
            {
                // Unlike the other popups, this message comes from an Android string resource
                // rather than from the file manager's localized messages.
                string messageText = Resources.GetString(Resource.String.msg_no_package);
                var mInventoryAlert = new CustomInventorySelectedItemsAlert(Activity, PackageManager.NoPackageInInventoryScanList, true);
                mInventoryAlert.Create();
                mInventoryAlert.SetMessageText(messageText);
                mInventoryAlert.SetContinueButtonClick((senderAlert, args) =>
                {
                    mInventoryAlert.Dismiss();
                    PackageManager.NoPackageInInventoryScanList.Clear();
                    ValidateAndShowAlertPopup();
                });
                mInventoryAlert.Show();
            }
            else
            {
                // Once every list is empty, the process data is cleared and Home is opened with
                // the back stack cleared, so the submitted list does not carry over.
                Activity.RunOnUiThread(() =>
                {
                    TakeAction.ClearProcessData();
                    TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
                });
            }
        }
    }
}
