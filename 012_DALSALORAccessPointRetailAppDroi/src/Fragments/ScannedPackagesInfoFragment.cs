using System;
using System.Linq;
using System.Collections.Generic;

using Android.OS;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Interface;
using Microsoft.Practices.Unity;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Util;
using AndroidX.AppCompat.Widget;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Utils;
#if !BELRETIA
using StatusResults = ZXing.Result;
#endif
namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class ScannedPackagesInfoFragment : BaseFragment, View.IOnClickListener
    {
        ProcessData mProcessData;
        ScanDetails scannedItem;

        private TextView consigneeTV;
        private TextView barcodeTV;
        private TextView companyTV;
        private TextView collectionDateTV;
        private TextView collectionDateLabelTV;
        private Spinner carrierSpinner;
        private EditText locationET;
        CustomButton mCustomScanButton;
        Button continueBtn;
        int mItemPosition;

        View rootView;

        ArrayAdapter<string> adapter;

        APDetails objAPDetails;

        private LinearLayout mShelfLocationLayout;

        private string ShelfLocationScanValue { get; set; }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            TakeAction.EnableScanButton(false);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mProcessData = TakeAction.GetProcessData();
            mItemPosition = 0;
            scannedItem = mProcessData.mSelectedItem[mItemPosition];

            rootView = inflater.Inflate(Resource.Layout.scanned_item_details, container, false);
            consigneeTV = rootView.FindViewById<TextView>(Resource.Id.consigneeTV);
            barcodeTV = rootView.FindViewById<TextView>(Resource.Id.barcodeTV);
            companyTV = rootView.FindViewById<TextView>(Resource.Id.companyTV);
            collectionDateTV = rootView.FindViewById<TextView>(Resource.Id.collectionDateTV);
            collectionDateLabelTV = rootView.FindViewById<TextView>(Resource.Id.collectionDateLabelTV);
            carrierSpinner = rootView.FindViewById<Spinner>(Resource.Id.carrierSpinner);
            locationET = rootView.FindViewById<EditText>(Resource.Id.locationET);
            mCustomScanButton = rootView.FindViewById<CustomButton>(Resource.Id.shelfLocCustomScanButton);
            continueBtn = rootView.FindViewById<Button>(Resource.Id.continueBtn);
            //shelf location
            mShelfLocationLayout = rootView.FindViewById<LinearLayout>(Resource.Id.shelfLocationLayout);
            // handle scan button click
            mCustomScanButton.Click += delegate
            {
                HideKeyboard(locationET);

                if (Utility.IsZebraDevice)
                {
                    ((HomeActivity)TakeAction).FireZebraScanner();
                    return;
                }
                else
                {
#if !BELRETIA
                    if (!Utility.IsDeviceBelongsToBelretia())
                    {

                        App.Container.Resolve<ILogger>().Log(LogLevel.INFO, new[] { $"NavigateLog: Navigated to SmartScan{DateTime.Now}" });//NavigateLog
                        var toolBar = Activity.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolBarId);
                        var title = toolBar.FindViewById<TextView>(Resource.Id.toolBarTitle);
                        var scanIntent = new Intent(Activity, typeof(ScanActivity));
                        Bundle bundle = new Bundle();
                        bundle.PutBoolean("IS_SHELF_LOCATION", true);
                        bundle.PutString("TITLE", title.Text);
                        scanIntent.PutExtra("SCAN_BUNDLE", bundle);
                        int requestCode = (int)ActionId.ACTION_ADD_SHELF_LOCATION_FOR_PACAKGES;
                        Activity.StartActivityForResult(scanIntent, requestCode);
                    }
#endif
                }
            };

            continueBtn.SetOnClickListener(this);

            ResetViews();
            SetPackageDetailView();

            TextView txttimer;
            if (App.IsDemoRunning)
            {
                txttimer = ((TextView)rootView.FindViewById(Resource.Id.timeTV));
                txttimer.Text = GetString(Resource.String.demo_msg_res);
                txttimer.SetTextColor(Color.Red);
                txttimer.SetTextSize(ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.demo_msg_ts) / Resources.DisplayMetrics.Density);
            }
            else
            {
                txttimer = ((TextView)rootView.FindViewById(Resource.Id.timeTV));
                txttimer.Text = (Utility.GetNextRefreshTime() != string.Empty) ? string.Format(Resources.GetString(Resource.String.sync_container_str) + " {0}", Utility.GetNextRefreshTime()) : string.Empty;
                txttimer.SetTextColor(new Color(Activity.GetColor(Resource.Color.tablet_last_sync_color)));
                txttimer.SetTextSize(ComplexUnitType.Sp, Resources.GetDimension(Resource.Dimension.tablet_timer_sc) / Resources.DisplayMetrics.Density);
            }

            return rootView;
        }

        public override void OnResume()
        {
            base.OnResume();
            objAPDetails = Utility.GetAccessPointDetails();
            if (objAPDetails != null && objAPDetails.IsShelfLocationEnabled)
            {
                locationET.Visibility = ViewStates.Visible;
                mShelfLocationLayout.Visibility = ViewStates.Visible;
            }
            else
            {
                locationET.Visibility = ViewStates.Invisible;
                mShelfLocationLayout.Visibility = ViewStates.Invisible;
            }
        }
        private void SetPackageDetailView()
        {
            consigneeTV.Text = scannedItem.ConsigneeName;
            if (consigneeTV.Text != null)
            {
                consigneeTV.Visibility = ViewStates.Visible;
            }
            barcodeTV.Text = scannedItem.Barcode.Code;

            companyTV.Text = scannedItem.Carrier != null ? scannedItem.Carrier.AccountName : string.Empty;
            if (companyTV.Text != null)
            {
                companyTV.Visibility = ViewStates.Visible;
            }
            if (string.IsNullOrEmpty(ShelfLocationScanValue))
            {
                locationET.Text = scannedItem.ShelfLocation;
            }
            else
            {
                locationET.Text = ShelfLocationScanValue;
            }

            collectionDateLabelTV.Text = Resources.GetString(Resource.String.collection_date);
            var scanTime = scannedItem.ScanTime;
            collectionDateTV.Text = scannedItem.ScanTime.ToString("MM\\/dd\\/yyyy");

            //spinner - carrier list
            List<Carrier> gList = new List<Carrier>();
            List<string> gcarriers = new List<string>();
            List<string> gignore = new List<string>();
            gList = scannedItem.DetectedCarriers;
            if (gList != null)
            {
                gignore = gList.Select(o => o.AccountName).ToList();

                if (gignore != null && gignore.Count <= 1)
                {
                    carrierSpinner.Enabled = false;
                }
            }

            if (gList != null && gignore != null && gignore.Count > 1 && scannedItem.Carrier == null)
            {
                gcarriers.Add(Resources.GetString(Resource.String.default_dropdown_text));
                gcarriers = gcarriers.Union(gignore).ToList();
            }
            else
            {
                gcarriers = gignore;
            }

            adapter = new ArrayAdapter<string>(Activity, Resource.Layout.selectionItemsGridLayout, gcarriers);
            adapter.SetDropDownViewResource(Resource.Layout.selectionSpinnerItemsView);
            carrierSpinner.Adapter = adapter;
            if (scannedItem.Carrier != null && gcarriers != null)
            {
                carrierSpinner.SetSelection(gcarriers.IndexOf(scannedItem.Carrier.AccountName));
            }
            carrierSpinner.ItemSelected += CarrierSpinner_ItemSelected;
        }

        private void CarrierSpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            if (spinner.GetItemAtPosition(e.Position).ToString() != Resources.GetString(Resource.String.default_dropdown_text))
            {
                companyTV.Text = spinner.GetItemAtPosition(e.Position).ToString();
            }
        }

        private void ResetViews()
        {
            consigneeTV.Text = string.Empty;
            barcodeTV.Text = string.Empty;
            companyTV.Text = string.Empty;
            locationET.Text = string.Empty;
            if (adapter != null)
                adapter.Clear();
        }

        public void OnClick(View v)
        {
            if (v == null)
            {
                return;
            }

            switch (v.Id)
            {
                case Resource.Id.continueBtn:
                    HideKeyboard(locationET);

                    if (carrierSpinner != null && carrierSpinner.SelectedItem != null && carrierSpinner.SelectedItem.ToString() != Resources.GetString(Resource.String.default_dropdown_text))
                    {
                        if (objAPDetails != null && objAPDetails.IsShelfLocationEnabled && objAPDetails.IsShelfLocationRequired)
                        {
                            if (!string.IsNullOrEmpty(locationET.Text))
                            {
                                PerformSubmitAction();
                            }
                            else
                            {
                                HandleAlertResponse(Resources.GetString(Resource.String.shelf_error));
                            }
                        }
                        else
                        {
                            PerformSubmitAction();
                        }
                    }
                    else
                        HandleAlertResponse(Resources.GetString(Resource.String.scan_validation_msg));

                    break;
            }
        }

        /// <summary>
        /// performs submit on continue button click
        /// </summary>
        public void PerformSubmitAction()
        {
            if (scannedItem != null)
            {
                try
                {
                    scannedItem.ShelfLocation = locationET.Text.ToString();
                    scannedItem.Carrier = (carrierSpinner.SelectedItem.ToString() != Resources.GetString(Resource.String.default_dropdown_text)) ? selectedCArrier() : null;
                    IEnumerable<ScanDetails> scanDetailList = mProcessData.mScannedPackagesList
                   .Where(c => c.Barcode.Code.Equals(scannedItem.Barcode.Code));
                    foreach (var scanDetails in scanDetailList)
                    {
                        scanDetails.ShelfLocation = scannedItem.ShelfLocation;
                    }

                    TakeAction.SetProcessData(mProcessData);

                    mItemPosition++;

                    if (mProcessData.mSelectedItem.Count() > mItemPosition)
                    {
                        scannedItem = mProcessData.mSelectedItem[mItemPosition];

                        ResetViews();
                        SetPackageDetailView();
                    }
                    else
                    {
                        Activity.SupportFragmentManager.PopBackStack();
                    }
                }
                catch (Exception ex)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "PerformSubmitAction Failed in ScannedPackagesInfoFragment Failed");
                }

            }
        }

        private Carrier selectedCArrier()
        {
            string gCarrier = carrierSpinner.SelectedItem.ToString();
            return scannedItem.DetectedCarriers.Where(o => o.AccountName.Equals(gCarrier)).FirstOrDefault();

        }
        private void ShowKeyboard(View pView)
        {
            if (pView != null)
            {
                pView.RequestFocus();
                var imm = Activity.ApplicationContext.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
                imm.ShowSoftInput(pView, Android.Views.InputMethods.ShowFlags.Forced);
                imm.ToggleSoftInput(Android.Views.InputMethods.ShowFlags.Forced, Android.Views.InputMethods.HideSoftInputFlags.ImplicitOnly);
            }
        }
        private void HideKeyboard(View pView)
        {
            if (pView.WindowToken != null)
            {
                var imm = Activity.ApplicationContext.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
                imm.HideSoftInputFromWindow(pView.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
            }
        }

        public override void RefreshSyncTime()
        {
            RefreshSyncTime(rootView);
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            switch (resultCode)
            {
                case (int)Android.App.Result.FirstUser:
                    switch (requestCode)
                    {
                        case (int)ActionId.ACTION_ADD_SHELF_LOCATION_FOR_PACAKGES:
                            string strVal = data.GetStringExtra("SHELF_LOCATION_RESULT")?.Trim() ?? string.Empty;
                            UpdateShelfLocation(strVal);
                            break;
                    }
                    break;
            }
        }
        public void UpdateShelfLocation(string scanData)
        {
            HideKeyboard(locationET);
            ShelfLocationScanValue = scanData;
            SetPackageDetailView();
        }
    }
}
