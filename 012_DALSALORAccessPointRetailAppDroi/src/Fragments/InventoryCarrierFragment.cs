/*
 * Shows the details of one scanned package, lets the user pick its carrier and edit its shelf
 * location, then closes the screen. OnCreateView inflates the layout, binds the views and wires
 * the scan and Save buttons. OnResume reads the access point settings and the host's process data,
 * takes the first selected item, sets which sections are visible and fills the views through
 * SetPackageDetailView. A shelf location can be typed, or arrive from a scan via OnActivityResult
 * (request code 15), which stores it in ShelfLocationScanValue for SetPackageDetailView to show.
 * Save copies the spinner's carrier onto the item and writes through the inventory manager only
 * when the shelf location changed, then pops the back stack.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using static Android.Views.View;
using Carrier = DALSALOR.AccessPoint.RetailApp.Entity.Carrier;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// Relies on TakeAction, the host, for process data, progress dialogs and refreshing the
    /// visible fragment, so OnResume must have run before either button is used.
    /// </summary>
    public class InventoryCarrierFragment : BaseFragment
    {
        /// <summary>
        /// Replaced on every OnResume; its mSelectedItem list supplies mScannedItem.
        /// </summary>
        private ProcessData mProcessData;
        /// <summary>
        /// Package shown on screen; both buttons read it, and Save changes its Carrier and
        /// ShelfLocation in place.
        /// </summary>
        private ScanDetails mScannedItem;
        TextView consigneeTV, barcodeTV, companyTV, mStatusLabelTV, mPackageTypeLabel, mPackageCompanyLabel, mConsigneeLabel;
        TextView collectionDateTV, packageStatusTV, packageTypeTV, addressLine1TV, possessionDateTV, deliveryDateTV, specialInstructionTV;
        Spinner carrierSpinner;
        CustomEditText shelfLocationET;
        Button continueBtn;
        int mItemPosition;
        View rootView;
        ArrayAdapter<string> adapter;
        /// <summary>
        /// Reloaded on each OnResume; its shelf-location flags decide whether that section shows
        /// and whether Save demands a value.
        /// </summary>
        APDetails mAPDetails;
        LinearLayout mCarrierLayout, mShelfLocationLayout, mInventoryPossesionLayout, mScheduleDeliveryDateLayout, mAddressLayout, mSpecialCollectionLayout;
        CustomButton mCustomScanButton;
        /// <summary>
        /// Created on the UI thread when a save starts and dismissed in the save continuation.
        /// </summary>
        CustomProgressDialog mProgressDialog;

        /// <summary>
        /// Last scanned shelf location; when not empty it takes priority over the item's stored
        /// ShelfLocation in SetPackageDetailView, and nothing in this class clears it.
        /// </summary>
        string ShelfLocationScanValue { get; set; }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Turns off the host's scan button; this screen scans through its own button instead.
            TakeAction.EnableScanButton(false);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment manager attaches the returned view
            // itself.
            rootView = inflater.Inflate(Resource.Layout.fragment_inventory_carrier, container, false);

            mCustomScanButton = rootView.FindViewById<CustomButton>(Resource.Id.btn_scan);
            consigneeTV = rootView.FindViewById<TextView>(Resource.Id.tv_consignee_name);
            barcodeTV = rootView.FindViewById<TextView>(Resource.Id.tv_barcode);
            companyTV = rootView.FindViewById<TextView>(Resource.Id.tv_company_name);
            packageStatusTV = rootView.FindViewById<TextView>(Resource.Id.tv_package_status);
            packageTypeTV = rootView.FindViewById<TextView>(Resource.Id.tv_package_type);
            collectionDateTV = rootView.FindViewById<TextView>(Resource.Id.tv_collection_date);
            carrierSpinner = rootView.FindViewById<Spinner>(Resource.Id.spinner_carrier_list);
            shelfLocationET = rootView.FindViewById<CustomEditText>(Resource.Id.et_shelf_location);
            mShelfLocationLayout = rootView.FindViewById<LinearLayout>(Resource.Id.layout_shelf_location);
            continueBtn = rootView.FindViewById<Button>(Resource.Id.button_log_pu_continue);
            continueBtn.Text = Resources.GetString(Resource.String.Save);
            addressLine1TV = rootView.FindViewById<TextView>(Resource.Id.tv_address1);
            possessionDateTV = rootView.FindViewById<TextView>(Resource.Id.tv_posession_date);
            deliveryDateTV = rootView.FindViewById<TextView>(Resource.Id.tv_delivery_date);
            specialInstructionTV = rootView.FindViewById<TextView>(Resource.Id.tv_special_instruction);
            mInventoryPossesionLayout = rootView.FindViewById<LinearLayout>(Resource.Id.layout_possession_date);
            mScheduleDeliveryDateLayout = rootView.FindViewById<LinearLayout>(Resource.Id.layout_delivery_date);
            mAddressLayout = rootView.FindViewById<LinearLayout>(Resource.Id.layout_address);
            mSpecialCollectionLayout = rootView.FindViewById<LinearLayout>(Resource.Id.layout_special_collection);
            mStatusLabelTV = rootView.FindViewById<TextView>(Resource.Id.label_package_status);
            mPackageTypeLabel = rootView.FindViewById<TextView>(Resource.Id.label_pkg_type);
            mPackageCompanyLabel = rootView.FindViewById<TextView>(Resource.Id.label_company_name);
            mConsigneeLabel = rootView.FindViewById<TextView>(Resource.Id.label_consignee_name);

            // Scans go one of two ways: Zebra devices trigger the hardware scanner, and other
            // non-Belretia devices open ScanActivity for a result.
            mCustomScanButton.Click += (sender, e) =>
            {
                //Hide the keyboad if the textbox has focus
                HideKeyboard(shelfLocationET);

                // The cast assumes the host is HomeActivity; the return stops the camera scan
                // screen from opening as well.
                if (Utility.IsZebraDevice)
                {
                    ((HomeActivity)TakeAction).FireZebraScanner();
                    return;
                }
                // Only devices for which IsDeviceBelongsToBelretia is false open ScanActivity. For
                // the others, the button only hides the keyboard.
                if (!Utility.IsDeviceBelongsToBelretia())
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, "NavigateLog: Navigated to SmartScan" + DateTime.Now.ToString());
                    // The current toolbar title goes in the bundle so it can be passed on to the
                    // scan screen.
                    var toolbar = Activity.FindViewById<Toolbar>(Resource.Id.toolbar);
                    var title = toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
                    var scanIntent = new Intent(Activity, typeof(ScanActivity));
                    var bundle = new Bundle();
                    bundle.PutBoolean("IS_SHELF_LOCATION", true);
                    bundle.PutString("TITLE", title.Text);
                    scanIntent.PutExtra("SCAN_BUNDLE", bundle);
                    // Must match the request code checked in OnActivityResult; change both
                    // together.
                    int requestCode = 15;
                    Activity.StartActivityForResult(scanIntent, requestCode);
                }
            };

            // Needs rootView already assigned, since it hands rootView to the base class.
            RefreshSyncTime();

            shelfLocationET.FocusChange += (sender, args) =>
            {
                // Closes the keyboard as soon as the shelf location field loses focus.
                if (!args.HasFocus) HideKeyboard(rootView);
            };
            // Looked up here because Save, SetCarrierforPackage and OnResume all test its
            // visibility.
            mCarrierLayout = rootView.FindViewById<LinearLayout>(Resource.Id.layout_carrier);
            continueBtn.Click += (sender, e) =>
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.INFORMATION, "InventoryCarrier screen -> Save Button Clicked");
                // A shelf location is mandatory only when the access point both enables and
                // requires it.
                bool shelfFlag = (mAPDetails.IsShelfLocationEnabled && mAPDetails.IsShelfLocationRequired) ? true : false;
                //Hide the keyboad if the textbox has focus
                Activity.RunOnUiThread(() => { HideKeyboard(shelfLocationET); });

                // Blocks the save while the carrier picker is showing and still on its
                // placeholder. In the inventory flow the picker is hidden, so this check is
                // skipped. An empty spinner has a null SelectedItem, which also passes.
                if (mCarrierLayout.Visibility == ViewStates.Visible && carrierSpinner.SelectedItem?.ToString() == Resources.GetString(Resource.String.lbl_select_select))
                {
                    HandleAlertResponse(Resources.GetString(Resource.String.select_Carrier));
                    return;
                }

                // IsNullOrEmpty does not trim, so text made only of spaces gets past this check.
                if (shelfFlag && string.IsNullOrEmpty(shelfLocationET.Text))
                {
                    HandleAlertResponse(Resources.GetString(Resource.String.emptyShelflocation));
                    return;
                }
                // Runs before the change check so the update request carries the newly chosen
                // carrier.
                SetCarrierforPackage();

                // Writes only when the trimmed text differs from what is stored. Stored null with
                // typed "A1" writes. Stored "A1" with typed " A1 " does not. Stored "A1" with an
                // emptied field writes an empty value. A carrier change alone, with the same shelf
                // location, is not written.
                if ((string.IsNullOrEmpty(mScannedItem.ShelfLocation) && !string.IsNullOrEmpty(shelfLocationET.Text.Trim())) || (mScannedItem.ShelfLocation != null && !mScannedItem.ShelfLocation.Equals(shelfLocationET.Text.Trim())))
                {
                    // The in-memory item is updated before the background write starts, so it
                    // shows the new value even if the write fails.
                    mScannedItem.ShelfLocation = shelfLocationET.Text.Trim();
                    var inventoryManager = App.Container.Resolve<IInventoryManager>();
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.progressMessageSaving));
                            mProgressDialog.Show();
                        });

                        // ContinueWith runs whether the update finished or threw, so the dialog
                        // closes and the screen pops either way. Any exception is not inspected
                        // here.
                        Task.Run(async () => await inventoryManager.UpdateShelfLocation(new RetailApp.Models.ShelflocationDtls
                        {
                            TrackingNumber = mScannedItem.Barcode.Code,
                            ShelfLocation = shelfLocationET.Text.TrimEnd(),
                            CarrierInfo = mScannedItem.Carrier,
                            SyncStatus = false
                        })).ContinueWith((x) =>
                        {
                            // The manager is disposed only here, after the background call it
                            // served has ended.
                            inventoryManager.Dispose();
                            // The continuation runs off the UI thread, so dialog and navigation
                            // calls are sent back to it.
                            Activity.RunOnUiThread(() =>
                            {
                                mProgressDialog.Dismiss();
                                // Leaves this screen, then asks the host to refresh whichever
                                // fragment is now visible.
                                Activity.SupportFragmentManager.PopBackStack();
                                TakeAction.UpdateCurrentVisbleFragmentState();
                            });
                        });
                    }
                }
                else
                {
                    // With no shelf change nothing is persisted; a newly picked carrier stays only
                    // on the in-memory item.
                    Activity.RunOnUiThread(() =>
                    {
                        Activity.SupportFragmentManager.PopBackStack();
                        TakeAction.UpdateCurrentVisbleFragmentState();
                    });
                }
            };
            return rootView;
        }

        /// <summary>
        /// Leaves Carrier as it was when the picker is hidden, empty or still on the placeholder.
        /// </summary>
        private void SetCarrierforPackage()
        {
            if (mCarrierLayout.Visibility == ViewStates.Visible && carrierSpinner.SelectedItem != null && carrierSpinner.SelectedItem.ToString() != Resources.GetString(Resource.String.lbl_select_select))
            {
                var selectedcarrier = selectedCArrier();
                mScannedItem.Carrier = selectedcarrier;
            }
        }

        /// <summary>
        /// Matches the spinner text against AccountName in the item's DetectedCarriers and returns
        /// the first match. The spinner's names come from the barcode validator, so a name missing
        /// from DetectedCarriers yields null and clears the item's carrier.
        /// </summary>
        private Carrier selectedCArrier()
        {
            string accountName = carrierSpinner.SelectedItem.ToString();
            return mScannedItem.DetectedCarriers.Where(o => o.AccountName.Equals(accountName)).FirstOrDefault();
        }

        /// <summary>
        /// Runs on every return to this screen, including after the scan activity, so the details
        /// and layout are rebuilt each time.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            mAPDetails = Utility.GetAccessPointDetails();
            mProcessData = TakeAction.GetProcessData();
            if (mProcessData != null)
            {
                // Only the first selected item is shown and edited. If there is no process data,
                // the previous mScannedItem is kept.
                mScannedItem = mProcessData.mSelectedItem.FirstOrDefault();
                // The inventory flow reveals the date, address, company and status sections and
                // hides the carrier picker, which turns off the carrier checks in Save.
                if (mProcessData.IsFromInventory)
                {
                    mInventoryPossesionLayout.Visibility = ViewStates.Visible;
                    mScheduleDeliveryDateLayout.Visibility = ViewStates.Visible;
                    mAddressLayout.Visibility = ViewStates.Visible;
                    companyTV.Visibility = ViewStates.Visible;
                    mStatusLabelTV.Visibility = ViewStates.Visible;
                    mPackageTypeLabel.Visibility = ViewStates.Visible;
                    mPackageCompanyLabel.Visibility = ViewStates.Visible;
                    mConsigneeLabel.Visibility = ViewStates.Visible;
                    mSpecialCollectionLayout.Visibility = ViewStates.Visible;
                    if (mCarrierLayout != null) mCarrierLayout.Visibility = ViewStates.Gone;
                    if (packageStatusTV != null) packageStatusTV.Visibility = ViewStates.Visible;
                    if (packageTypeTV != null) packageTypeTV.Visibility = ViewStates.Visible;
                }
                SetPackageDetailView();
            }

            // Status codes are compared as two-digit strings made from the enum, so a value of 4
            // becomes "04". The shelf section shows unless settings are missing, shelf location is
            // off, there is no item or status, or the package is delivered.
            if (mAPDetails != null && mAPDetails.IsShelfLocationEnabled && mScannedItem != null && !string.IsNullOrEmpty(mScannedItem.PackageStatus) && !mScannedItem.PackageStatus.Equals(((int)PackageStatus.Delivered).ToString("D2")))
                mShelfLocationLayout.Visibility = ViewStates.Visible;
            else
            {
                mShelfLocationLayout.Visibility = ViewStates.Gone;
                // With no shelf section and no carrier picker there is nothing to save, so Save is
                // hidden but keeps its space (Invisible, not Gone).
                if (mCarrierLayout.Visibility != ViewStates.Visible || carrierSpinner.Visibility != ViewStates.Visible)
                    continueBtn.Visibility = ViewStates.Invisible;
            }

            // In demo mode the sync-time label shows a red Demo marker instead of the next refresh
            // time.
            if (App.IsDemoRunning)
            {
                TextView versionText = (TextView)rootView.FindViewById(Resource.Id.sync_time);
                versionText.Text = GetString(Resource.String.Demo);
                versionText.SetTextColor(Color.Red);
                // GetDimension returns pixels. Dividing by density gives a dp-sized number for the
                // Sp unit: 24 px at density 2 gives 12.
                versionText.SetTextSize(ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.sync_time_small_size) / Resources.DisplayMetrics.Density);
            }
            else
            {
                TextView BTVersionText = (TextView)rootView.FindViewById(Resource.Id.sync_time);
                // An empty next-refresh time leaves the label blank instead of showing the prefix
                // alone.
                BTVersionText.Text = Utility.GetNextRefreshTime() != string.Empty ? (string.Format(Resources.GetString(Resource.String.scheduled_refresh) + " {0}", Utility.GetNextRefreshTime())) : string.Empty;
                BTVersionText.SetTextColor(new Color(Activity.GetColor(Resource.Color.syncTimeColor)));
                BTVersionText.SetTextSize(ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.sync_time_size) / Resources.DisplayMetrics.Density);
            }
        }
      
        /// <summary>
        /// Fills the text fields, reads the stored inventory record for the dates and shipper, and
        /// rebuilds the carrier spinner. It needs a non-null mScannedItem with a Barcode.
        /// </summary>
        private void SetPackageDetailView()
        {
            consigneeTV.Text = string.IsNullOrEmpty(mScannedItem.ConsigneeName) ? string.Empty :
                mScannedItem.ConsigneeName;
            packageTypeTV.Text = mScannedItem.PackageType;
            addressLine1TV.Text = string.IsNullOrEmpty(mScannedItem.CustomerAddress) ? string.Empty :
                mScannedItem.CustomerAddress;
            specialInstructionTV.Text = string.IsNullOrEmpty(mScannedItem.SpecialInstruction) ? string.Empty :
                mScannedItem.SpecialInstruction;
            // Barcode.Code serves as the tracking number here, in the inventory lookup and in the
            // shelf-location update.
            barcodeTV.Text = mScannedItem.Barcode.Code;
            string strPkgStatus = "";
            // Maps the known status codes to labels; an unknown code leaves the status label
            // empty.
            if (!string.IsNullOrEmpty(mScannedItem.PackageStatus))
            {
                if (mScannedItem.PackageStatus.Equals(((int)PackageStatus.Charged).ToString("D2")))
                {
                    strPkgStatus = Resources.GetString(Resource.String.be_at_store);
                }
                else if (mScannedItem.PackageStatus.Equals(((int)PackageStatus.Delivered).ToString("D2")))
                {
                    strPkgStatus = Resources.GetString(Resource.String.delivered);
                }
                else if (mScannedItem.PackageStatus.Equals(((int)PackageStatus.Returned).ToString("D2")))
                {
                    strPkgStatus = Resources.GetString(Resource.String.updated_to_return);
                }
                else if (mScannedItem.PackageStatus.Equals(((int)PackageStatus.Collected).ToString("D2")))
                {
                    strPkgStatus = Resources.GetString(Resource.String.picked_up);
                }
                else if (mScannedItem.PackageStatus.Equals(((int)PackageStatus.Void).ToString("D2")))
                {
                    strPkgStatus = Resources.GetString(Resource.String.cancelled);
                }
            }

            packageStatusTV.Text = strPkgStatus;

            // A scanned shelf location beats the stored one; an empty scan value falls back to the
            // item.
            if (string.IsNullOrEmpty(ShelfLocationScanValue))
                shelfLocationET.Text = mScannedItem.ShelfLocation;
            else
                shelfLocationET.Text = ShelfLocationScanValue;

            string CollectionDate = string.Empty;
            string PossessionDate = string.Empty;
            string DeliveryDate = string.Empty;
            // The using block disposes the manager when the lookups finish.
            using (IInventoryManager inventoryManager = App.Container.Resolve<IInventoryManager>())
            {
                Inventory inventory;
                inventory = inventoryManager.GetPackageByTrackNo(mScannedItem.Barcode.Code);
                if (inventory != null)
                {
                    if (inventory.LastCollectionDate != null)
                    {
                        // A DateTime equal to default (DateTime.MinValue) is treated as no date
                        // and shown blank.
                        DateTime date = Convert.ToDateTime(inventory.LastCollectionDate);
                        CollectionDate = date == default ? string.Empty : date.ToString("dd MMM yyyy");
                    }
                }

                if (inventory != null)
                {
                    if (inventory.PossessionScanDate != null)
                    {
                        DateTime date = Convert.ToDateTime(inventory.PossessionScanDate);
                        PossessionDate = date == default ? string.Empty : date.ToString("dd MMM yyyy");
                    }
                }

                if (inventory != null)
                {
                    if (inventory.ScheduledDeliveryDate != null)
                    {
                        DateTime date = Convert.ToDateTime(inventory.ScheduledDeliveryDate);
                        DeliveryDate = date == default ? string.Empty : date.ToString("dd MMM yyyy");
                    }
                }

                string strCarrierAccountName = string.Empty;
                if (mScannedItem.Carrier != null && !string.IsNullOrEmpty(mScannedItem.Carrier.AccountName))
                {
                    strCarrierAccountName = mScannedItem.Carrier.AccountName;
                }
                else if (mScannedItem.Carrier != null && string.IsNullOrEmpty(mScannedItem.Carrier.AccountName))
                {
                    strCarrierAccountName = inventoryManager.GetCarrierAccountName(mScannedItem.Carrier.AccountNumber);
                }
                // Replaces the company text with the trimmed shipper name; a later carrier choice
                // in the spinner overwrites it again.
                if (inventory != null && inventory.ShipperName != null)
                {
                    companyTV.Visibility = ViewStates.Visible;
                    companyTV.Text = inventory.ShipperName.Trim();
                }
            }

            collectionDateTV.Text = CollectionDate;
            possessionDateTV.Text = PossessionDate;
            deliveryDateTV.Text = DeliveryDate;

            #region setCarrier Detail Into Carrier Spinner

            List<string> lstCarrierName = new List<string>();
            List<string> arr_Carrier = new List<string>();

            IBarcodeValidator validate = App.Container.Resolve<IBarcodeValidator>();
            // The spinner's options come from the validator's carriers for this barcode, not from
            // the item's DetectedCarriers.
            var carrierList = validate.GetDetectedCarrierList(mScannedItem.Barcode); //get all the detected carrier

            if (carrierList != null)
            {
                lstCarrierName = carrierList.Select(o => o.AccountName).ToList();
            }

            if (carrierList != null)
            {
                carrierSpinner.Enabled = true;
                if (lstCarrierName != null)
                {
                    arr_Carrier.Add(Resources.GetString(Resource.String.lbl_select_select));
                    // Union keeps the placeholder first and drops repeated names, so ["A", "A",
                    // "B"] becomes [placeholder, "A", "B"].
                    arr_Carrier = arr_Carrier.Union(lstCarrierName).ToList();
                }

            }
            else
            {
                // Reached only when carrierList is null, so the spinner gets an empty list with no
                // placeholder.
                arr_Carrier = lstCarrierName;
            }

            adapter = new ArrayAdapter<string>(Activity, Resource.Layout.my_spinner, arr_Carrier);
            adapter.SetDropDownViewResource(Resource.Layout.my_spinner_dropdown);
            carrierSpinner.Adapter = adapter;
            // Preselects the item's current carrier by account name.
            if (mScannedItem.Carrier != null)
            {
                carrierSpinner.Enabled = true;
                if (arr_Carrier != null)
                    carrierSpinner.SetSelection(arr_Carrier.IndexOf(mScannedItem.Carrier.AccountName));
            }

            // Subscribed after the adapter and selection are set, once per call of this method, so
            // once per OnResume.
            carrierSpinner.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(CarrierSpinner_ItemSelected);

            #endregion
        }
        /// <summary>
        /// Copies the chosen carrier name into the company field; the placeholder is ignored so it
        /// never overwrites the text.
        /// </summary>
        private void CarrierSpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;

            if (spinner.GetItemAtPosition(e.Position).ToString() != Resources.GetString(Resource.String.lbl_select_select))
            {
                companyTV.Text = spinner.GetItemAtPosition(e.Position).ToString();
            }
        }

        public override void RefreshSyncTime()
        {
            // Passes this fragment's root view so the base class updates the sync-time display
            // inside it.
            base.RefreshSyncTime(rootView);
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Result.FirstUser is 1, which the scan screen must return along with request code 15
            // for the value to be used.
            if (resultCode == (int)Result.FirstUser && requestCode == 15)
            {
                // A missing extra becomes an empty string, which SetPackageDetailView treats as no
                // scan.
                UpdateShelfLocation(data.GetStringExtra("SHELF_LOCATION_RESULT")?.Trim() ?? string.Empty);
            }
        }

        /// <summary>
        /// Only stores the value and hides the keyboard; the field shows it the next time
        /// SetPackageDetailView runs, normally on OnResume.
        /// </summary>
        public void UpdateShelfLocation(string scanData)
        {
            HideKeyboard(shelfLocationET);
            ShelfLocationScanValue = scanData;
        }
    }
}
