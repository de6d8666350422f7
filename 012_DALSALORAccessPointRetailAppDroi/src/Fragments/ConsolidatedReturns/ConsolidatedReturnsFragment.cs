/*
 * Runs a returns screen in one of two modes fixed in OnCreate by Utility.IsConsolidateEatnPacakge:
 * EATN mode links a scanned prelabel package to the last EATN package of the session, and package
 * mode accepts the last scanned RMA package with or without consolidation. State is shared through
 * the ProcessData object from TakeAction, whose session lists gain an entry per fragment instance.
 * OnResume fills the views from the last session entry. The button handler then runs the REST
 * calls through IConsolidationManager on a worker thread, queues failed steps for retry, prints
 * the label and leads to the receipt screen. Demo mode skips the server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Microsoft.Practices.Unity;
using Plugin.LatestVersionStore;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using ZXing;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns
{
    /// <summary>
    /// Every view field is null until OnCreateView runs. OnResume, LoadUiData and the click handler
    /// dereference them without checks, so they rely on the Android order OnCreate, OnCreateView,
    /// OnResume.
    /// </summary>
    public class ConsolidatedReturnsFragment : BaseFragment
    {
        private Button consolidated_returnsBtn;
        private View rootView;
        private RadioButton radioYes;
        private RadioButton radioNo;
        private TextView ColorCodeTv, EligibilityTv, RmaNoTv, TrackingNoTv, DroppedOffTv, ShipAddressTv, TrackingInfoHeaderTv, RoutingInfoTv, PackageTitleMessageTv, RadioNoTv, RadioYesTv;
        private CustomScanTextView Prelabel_ppatn_scanView;
        private CustomScanEditText Prelabel_ppatn_EditView;
        private LinearLayout RMALL, ShipToAddressLL, ColorCodeLL, ConsolidationLL;
        private LinearLayout LengthLL, WidthLL, HeightLL, WeightLL,PreLAbelLL,DropOffLL, RadioBtnYesLL, RadioBtnNoLL;
        /// <summary>
        /// Obtained from TakeAction and shared with other screens. OnCreate appends to its session
        /// lists, the submit paths write mBaseResponse before navigating to the receipt, and
        /// OnDestroy clears it through TakeAction.ClearProcessData.
        /// </summary>
        private ProcessData processData;
        /// <summary>
        /// Built once by ShowAlertAfterPrinting and reused on every later call, including reprints.
        /// Its title, message and carton type therefore reflect the state at the first print.
        /// </summary>
        private ReturnManagementDialog alertDialog;
        /// <summary>
        /// Holds only the packages handed to this fragment instance in OnCreate. The print handler
        /// reads its first item, while LoadUiData and PrintLabelAndProceed read the last entry of
        /// the session list, which can also hold packages from earlier instances.
        /// </summary>
        private List<ScanDetails> scannedItemList;
        private readonly int CodeWidth = 660;
        private readonly int CodeHeight = 660;
        /// <summary>
        /// Overwritten by SetConsolidationColorCodeInUI from the RMA detail of the last session
        /// package and passed to the post-print dialog. In EATN mode nothing writes it, so the
        /// MediumRed initializer stays.
        /// </summary>
        private CartonSortType cartonType = CartonSortType.MediumRed;
        /// <summary>
        /// Written by SetConsolidationEligibilityInUI: false for a consolidated return, true for a
        /// mobile drop-off. The server calls take their branch from the radio buttons, not from
        /// this field.
        /// </summary>
        private bool DonotConsolidateFlag;
        /// <summary>
        /// Created and shown by a UI-thread action posted from the worker thread, and dismissed by
        /// later actions posted by that same thread. RunOnUiThread from a worker queues actions in
        /// posting order, so the show always runs before the matching dismiss.
        /// </summary>
        private CustomProgressDialog progressDialog;
        /// <summary>
        /// Copied once in OnCreate, so the mode stays fixed for the fragment's life even if the
        /// Utility flag changes later.
        /// </summary>
        private bool IsEATN;
        /// <summary>
        /// Time of the last accepted scan action, in SystemClock.ElapsedRealtime milliseconds. A
        /// new action within mClickTimeDelay is dropped. Example: accepted at 5000, a tap at 5600
        /// gives 600 &lt; 1000 and returns early, while a tap at 6100 gives 1100 and proceeds.
        /// </summary>
        private long mLastClickTime, mClickTimeDelay = 1000;
        /// <summary>
        /// PackageToLinkEatn holds the prelabel package set by Update_PackageToLinkWithEatn and is
        /// sent as the receipt tracking number and alternateTrackingNumber in EATN mode. The two
        /// RADIO strings are only keys telling ToggleRadioButtonCheckActionInUI which button was
        /// touched; they are never shown.
        /// </summary>
        private string PackageToLinkEatn, RadioYesString = "RADIO_YES", RadioNOString = "RADIO_NO";
        
        /// <summary>
        /// Runs before the view exists, so it only records the mode and pushes this visit's scan
        /// into the matching session list. Each new instance appends once more, which is how the
        /// session lists collect one entry per package processed.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            IsEATN = Utility.IsConsolidateEatnPacakge;
            // The reference is kept for the fragment's life; every handler below reads and writes
            // this same object.
            processData = TakeAction.GetProcessData();
            if (IsEATN)
            {
                
                EATNPackageDtls mEATNScanObj = processData.mEATNScanObj;
                // A null EATN object adds nothing. LoadUiData then shows the previous session
                // entry or an empty tracking number.
                if (mEATNScanObj != null)
                {
                    processData.ConsolidationEATNListInCurrentSession.Add(mEATNScanObj);
                }
            }
            else
            {
                scannedItemList = processData.mScannedPackagesList;
                // A null list adds nothing. LoadUiData then logs an empty session, unless an
                // earlier instance already filled it.
                if (scannedItemList != null)
                {
                    processData.ConsolidationScannedPackagesListInCurrentSession.AddRange(scannedItemList);
                }
            }
        }
        /// <summary>
        /// Inflates the layout and binds every view field. Visibility and content of most rows are
        /// set later in OnResume, since they depend on the mode and on session data.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            rootView = inflater.Inflate(Resource.Layout.consolidationreturn_layout, container, false);

            consolidated_returnsBtn = rootView.FindViewById<Button>(Resource.Id.consolidated_returnsBtn);
            // The handler is attached once here. Package mode disables the button itself while
            // submitting, and OnResume re-enables it each time the screen returns.
            consolidated_returnsBtn.Click += ConsolidatedPrintBtnClick;
            radioYes = rootView.FindViewById<RadioButton>(Resource.Id.radioYes);
            radioNo = rootView.FindViewById<RadioButton>(Resource.Id.radioNo);
            ColorCodeTv = rootView.FindViewById<CustomTextView>(Resource.Id.ColorCodeTv);
            EligibilityTv = rootView.FindViewById<CustomTextView>(Resource.Id.EligibilityTv);
            RmaNoTv = rootView.FindViewById<CustomTextView>(Resource.Id.RmaNoTv);
            TrackingNoTv = rootView.FindViewById<CustomTextView>(Resource.Id.TrackingNoTv);
            DroppedOffTv = rootView.FindViewById<CustomTextView>(Resource.Id.DroppedOffTv);
            ShipAddressTv = rootView.FindViewById<CustomTextView>(Resource.Id.ShipAddressTv);
            RoutingInfoTv = rootView.FindViewById<CustomTextView>(Resource.Id.RoutingInfoTv);
            TrackingInfoHeaderTv = rootView.FindViewById<CustomTextView>(Resource.Id.TrackingInfoHeaderTv);
            PackageTitleMessageTv = rootView.FindViewById<CustomTextView>(Resource.Id.PackageTitleMessageTv);
            RadioNoTv = rootView.FindViewById<CustomTextView>(Resource.Id.RadioNoTv);
            RadioYesTv = rootView.FindViewById<CustomTextView>(Resource.Id.RadioYesTv);
            ColorCodeLL = rootView.FindViewById<LinearLayout>(Resource.Id.ColorCodeLL);
            ConsolidationLL = rootView.FindViewById<LinearLayout>(Resource.Id.ConsolidationLL);
            LengthLL = rootView.FindViewById<LinearLayout>(Resource.Id.LengthLL);
            WidthLL = rootView.FindViewById<LinearLayout>(Resource.Id.WidthLL);
            HeightLL = rootView.FindViewById<LinearLayout>(Resource.Id.HeightLL);
            WeightLL = rootView.FindViewById<LinearLayout>(Resource.Id.WeightLL);
            PreLAbelLL = rootView.FindViewById<LinearLayout>(Resource.Id.PreLAbelLL);
            DropOffLL = rootView.FindViewById<LinearLayout>(Resource.Id.DropOffLL);
            RMALL = rootView.FindViewById<LinearLayout>(Resource.Id.RMALL);
            ShipToAddressLL= rootView.FindViewById<LinearLayout>(Resource.Id.ShipToAddressLL);
            RadioBtnYesLL = rootView.FindViewById<LinearLayout>(Resource.Id.RadioBtnYesLL);
            RadioBtnNoLL = rootView.FindViewById<LinearLayout>(Resource.Id.RadioBtnNoLL);
            Prelabel_ppatn_scanView = rootView.FindViewById<CustomScanTextView>(Resource.Id.Prelabel_ppatn_scanView);
            Prelabel_ppatn_EditView = rootView.FindViewById<CustomScanEditText>(Resource.Id.Prelabel_ppatn_EditView);


            // Both radios route through ToggleRadioButtonCheckActionInUI, which keeps only one
            // checked. Taps on the text labels beside them always select their own button.
            radioNo.CheckedChange += RadioNo_CheckedChange;
            radioYes.CheckedChange += RadioYes_CheckedChange;
            RadioNoTv.Click += (sender, e) => { ToggleRadioButtonCheckActionInUI(true, RadioNOString); };
            RadioYesTv.Click += (sender, e) => { ToggleRadioButtonCheckActionInUI(true, RadioYesString); };
            // A non-Zebra device that does not belong to Belretia and has the scan view uses the
            // camera scan view. Every other device types or scans into the edit text. The same
            // test picks the field in Update_PackageToLinkWithEatn and ValidatePrelabelPPATNField,
            // and all three must stay in step.
            if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia() && Prelabel_ppatn_scanView != null)
            {
                Prelabel_ppatn_scanView.Visibility = ViewStates.Visible;
                Prelabel_ppatn_EditView.Visibility = ViewStates.Gone;
            } 
            else
            {
                Prelabel_ppatn_EditView.Visibility = ViewStates.Visible;
                Prelabel_ppatn_scanView.Visibility = ViewStates.Gone;
            }
            // Same device test as above, so the scan action is attached to whichever input is
            // visible.
            if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia() && Prelabel_ppatn_scanView != null)
            {
                Prelabel_ppatn_scanView.SetScanAction(new EventHandler((SenderAlert, Args) =>
                {
                    if (SystemClock.ElapsedRealtime() - mLastClickTime < mClickTimeDelay)
                    {
                        return;
                    }
                    mLastClickTime = SystemClock.ElapsedRealtime();
                    // Opens the camera scanner with a flag and title marking a returns prelabel
                    // scan. Because it is started through the activity, the result is delivered to
                    // the hosting activity under request code 19, not to this fragment.
                    Intent _intent = new Intent(Activity, typeof(ScanActivity));
                    Bundle _bundle = new Bundle();
                    _bundle.PutBoolean("IS_RETURNS_PRELABEL_PPATN", true);
                    _bundle.PutString("TITLE", Resources.GetString(Resource.String.scan_title_returns_prelabel_ppatn));
                    _intent.PutExtra("SCAN_BUNDLE", _bundle);
                    int REQUEST_SECOND = 19;
                    Activity.StartActivityForResult(_intent, REQUEST_SECOND);
                })); 
            }
            else
            {
                // On the remaining devices the scan action passes the field's current text to
                // HomeActivity.HandleDecodeData as decoded input. The cast requires the host
                // activity to be a HomeActivity.
                Prelabel_ppatn_EditView.SetScanAction(new EventHandler((SenderAlert, Args) =>
                {
                    if (SystemClock.ElapsedRealtime() - mLastClickTime < mClickTimeDelay)
                    {
                        return;
                    }
                    mLastClickTime = SystemClock.ElapsedRealtime();
                    (Activity as HomeActivity).HandleDecodeData(Prelabel_ppatn_EditView.GetText(), false);
                }));
            }
            TakeAction.SetClosePolyBagPrintData("");
            return rootView;
        }

        private void RadioYes_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            ToggleRadioButtonCheckActionInUI(e.IsChecked, RadioYesString);
        }

        private void RadioNo_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            ToggleRadioButtonCheckActionInUI(e.IsChecked,RadioNOString);
        }
        /// <summary>
        /// Keeps the two radios mutually exclusive by hand: when one becomes checked, it sets
        /// itself and clears the other. Clearing the other fires its CheckedChange with IsChecked
        /// false, which this method ignores, so the writes do not loop. Setting an already checked
        /// button raises no event, and an unknown key does nothing.
        /// </summary>
        private void ToggleRadioButtonCheckActionInUI(bool IsChecked,string radioButton)
        {
            if (radioButton.Equals(RadioYesString))
            {
                if (IsChecked)
                {
                    radioYes.Checked = true;
                    radioNo.Checked = false;
                }
            }
            else if(radioButton.Equals(RadioNOString))
            {
                if (IsChecked)
                {
                    radioNo.Checked = true;
                    radioYes.Checked=false;
                }
            }
        }
        /// <summary>
        /// Runs on each return to the screen. It hides the scan button, refreshes the sync-time
        /// text and re-enables the submit button left disabled by a previous submit. It then
        /// reloads the field contents before setting row visibility for the mode.
        /// </summary>
        public override void OnResume()
        {
            TakeAction.EnableScanButton(false);
            SetTextForSyncTimer(rootView);
            consolidated_returnsBtn.Enabled = true;
            LoadUiData();
            ToggleVisibilityBasedOnPackageType(IsEATN);
            base.OnResume();
        }
        /// <summary>
        /// Clears the shared process data through TakeAction when the fragment is destroyed. A
        /// later instance fetches it again with TakeAction.GetProcessData in its own OnCreate.
        /// </summary>
        public override void OnDestroy()
        {
            TakeAction.ClearProcessData();
            base.OnDestroy();
        }
        /// <summary>
        /// Fills the details from the last entry of the session list, the package added most
        /// recently, not from scannedItemList. In package mode the last entry's ConsolidatedData,
        /// Response and ResponseData must all be present; otherwise the method only logs and leaves
        /// the views as they were.
        /// </summary>
        void LoadUiData()
        {
            if (IsEATN)
            {
                // The EATN header is a literal rather than a resource, and the No label gains the
                // do-not-consolidate note on a second line.
                TrackingInfoHeaderTv.Text = "Barcode Information";
                RadioNoTv.Text = Resources.GetString(Resource.String.common_no) + "\n( " + Resources.GetString(Resource.String.consolidated_returns_do_not_consolidate_message) + ")";
                consolidated_returnsBtn.Text = Resources.GetString(Resource.String.consolidated_returns_confirmBtn_label);
                // Called without a list: in EATN mode the color row is hidden, and eligibility
                // shows the consolidate text without touching the radios.
                SetConsolidationColorCodeInUI();
                SetConsolidationEligibilityInUI();
                // A missing session entry or ppATN package leaves the tracking number empty.
                TrackingNoTv.Text = processData.ConsolidationEATNListInCurrentSession.LastOrDefault()?.ppATNPackages?.FirstOrDefault()?.TrackingNo;
            }
            else
            {
                TrackingInfoHeaderTv.Text = Resources.GetString(Resource.String.consolidated_returns_trackingInfoHeader_label);
                RadioNoTv.Text = Resources.GetString(Resource.String.common_no);
                // Package mode reads only the session list. An empty or missing list is logged,
                // and the views keep their previous text.
                List<ScanDetails> scannedItemListInCurrentSession = processData.ConsolidationScannedPackagesListInCurrentSession;
                if (scannedItemListInCurrentSession != null && scannedItemListInCurrentSession.Count > 0)
                {
                    // Each link up to ResponseData is checked on the last entry because the
                    // helpers called next, and GetDropOffType inside them, dereference that chain
                    // without checks. RMADetail may still be null and is tested per field.
                    if (scannedItemListInCurrentSession.LastOrDefault() != null && scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData != null &&
                        scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response != null &&
                        scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData != null)
                    {
                        SetConsolidationColorCodeInUI(scannedItemListInCurrentSession);
                        SetConsolidationEligibilityInUI(scannedItemListInCurrentSession);
                        // A missing RMADetail shows empty RMA and tracking numbers instead of
                        // failing.
                        RmaNoTv.Text = scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail != null ? scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.RmaId : string.Empty;
                        TrackingNoTv.Text = scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail != null ? scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.TrackingNumber : string.Empty;
                        DroppedOffTv.Text = scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.DroppedOffTime;
                        ShipAddressTv.Text = GetAddressInformationFromResponse(scannedItemListInCurrentSession);
                    }
                    else
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> LoadUiData: Scanned item data is corrupted");
                    }
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> LoadUiData: Scanned item list is null or empty");
                }
            }
        }
        /// <summary>
        /// Shows the rows each mode uses. EATN mode shows the prelabel input and package title and
        /// hides the RMA, ship-to, consolidation, drop-off and routing rows; package mode does the
        /// reverse. Length, width, height and weight rows are hidden in both modes.
        /// </summary>
        void ToggleVisibilityBasedOnPackageType(bool eatnFlag = false)
        {
            if (eatnFlag)
            {
                LengthLL.Visibility = ViewStates.Gone;
                WidthLL.Visibility = ViewStates.Gone;
                HeightLL.Visibility = ViewStates.Gone;
                WeightLL.Visibility = ViewStates.Gone;
                PreLAbelLL.Visibility = ViewStates.Visible;
                RMALL.Visibility = ViewStates.Gone;
                ShipToAddressLL.Visibility = ViewStates.Gone;
                ConsolidationLL.Visibility = ViewStates.Gone;
                DropOffLL.Visibility = ViewStates.Gone;
                RoutingInfoTv.Visibility = ViewStates.Gone;
                PackageTitleMessageTv.Visibility = ViewStates.Visible;
            }
            else
            {
                LengthLL.Visibility = ViewStates.Gone;
                WidthLL.Visibility = ViewStates.Gone;
                HeightLL.Visibility = ViewStates.Gone;
                WeightLL.Visibility = ViewStates.Gone;
                PreLAbelLL.Visibility = ViewStates.Gone;
                RMALL.Visibility = ViewStates.Visible;
                ShipToAddressLL.Visibility = ViewStates.Visible;
                ConsolidationLL.Visibility = ViewStates.Visible;
                DropOffLL.Visibility = ViewStates.Visible;
                RoutingInfoTv.Visibility = ViewStates.Visible;
                PackageTitleMessageTv.Visibility = ViewStates.Gone;
            }
        }
        /// <summary>
        /// Shows the carton sort of the last session package as text in its color. In package mode
        /// the last entry's ConsolidatedData, Response and ResponseData must be non-null, which
        /// LoadUiData checks first. The row is made visible before the switch, so it reappears
        /// after an earlier package had hidden it.
        /// </summary>
        private void SetConsolidationColorCodeInUI(List<ScanDetails> ItemListInCurrentSession = null)
        {
            ColorCodeLL.Visibility = ViewStates.Visible;
            if (IsEATN)
            {
                ColorCodeLL.Visibility = ViewStates.Gone;
            }
            else
            {
                if (ItemListInCurrentSession == null)
                {
                    return;
                }
                // The sort type is uppercased and parsed ignoring case, so "mediumBlue" gives
                // MediumBlue. A missing RMA detail or an unmatched value makes TryParse write
                // default(CartonSortType) into cartonType, replacing what an earlier package left,
                // and the switch then handles that value.
                Enum.TryParse(ItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail != null &&
                !string.IsNullOrEmpty(ItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.CartonSortType) ? ItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.CartonSortType.ToUpper() : string.Empty, true, out cartonType);
                switch (cartonType)
                {
                    case CartonSortType.MediumBlue:
                        ColorCodeTv.Text = Resources.GetString(Resource.String.consolidated_return_packagetype_medium_blue);
                        ColorCodeTv.SetTextColor(Color.Blue);
                        break;
                    case CartonSortType.MediumGreen:
                        ColorCodeTv.Text = Resources.GetString(Resource.String.consolidated_return_packagetype_medium_green);
                        ColorCodeTv.SetTextColor(Color.Green);
                        break;
                    case CartonSortType.MediumRed:
                        ColorCodeTv.Text = Resources.GetString(Resource.String.consolidated_return_packagetype_medium_red);
                        ColorCodeTv.SetTextColor(Color.Red);
                        break;
                    case CartonSortType.SKUSort:
                        ColorCodeLL.Visibility = ViewStates.Gone;//SKUSORT type should not be displayed
                        break;
                    // Manual and any value not listed above also hide the row.
                    default:
                        ColorCodeLL.Visibility = ViewStates.Gone;
                        break;
                }

            }
        }
        /// <summary>
        /// In package mode, the last entry's drop-off type sets the eligibility text, the radios
        /// and DonotConsolidateFlag. A consolidated return defaults to Yes with both choices shown,
        /// and a mobile drop-off forces No and hides the choices. Any other drop-off type changes
        /// nothing, leaving the previous state.
        /// </summary>
        private void SetConsolidationEligibilityInUI(List<ScanDetails> ItemListInCurrentSession = null)
        {
            if (IsEATN)
            {
                EligibilityTv.Text = Resources.GetString(Resource.String.common_eligibility_toconsolidate);
            }
            else
            {
                if (ItemListInCurrentSession == null)
                {
                    return;
                }
                DropOffType droptype = GetDropOffType(ItemListInCurrentSession.LastOrDefault());
                if (droptype == DropOffType.CONSOLIDATED_RETURN)
                {
                    DonotConsolidateFlag = false;
                    EligibilityTv.Text = Resources.GetString(Resource.String.common_eligibility_toconsolidate);
                    RadioBtnYesLL.Visibility = ViewStates.Visible;
                    RadioBtnNoLL.Visibility = ViewStates.Visible;
                    // Yes is preselected, so a plain button press consolidates.
                    radioYes.Checked = true;
                    radioNo.Checked = false;
                }
                else if (droptype == DropOffType.MOBILE_DROPOFF)
                {
                    EligibilityTv.Text = Resources.GetString(Resource.String.common_eligibility_notToconsolidate);
                    RadioBtnYesLL.Visibility = ViewStates.Gone;
                    // The No row is made Invisible rather than Gone, so it keeps its space while
                    // the Yes row collapses.
                    RadioBtnNoLL.Visibility = ViewStates.Invisible;
                    DonotConsolidateFlag = true;
                    // No stays checked, so the post-print dialog uses the package-handling title
                    // and the demo label choice takes the shipping-label resource.
                    radioNo.Checked = true;
                    radioYes.Checked = false;
                }
            }
           

        }
        /// <summary>
        /// Joins the return center name and the address parts with single spaces, uppercasing each
        /// address part but not the center name; null parts become empty and their spaces remain.
        /// Example: center "Depot", AddressLine1 "1 main st", City "york", others null gives "Depot
        /// 1 MAIN ST   YORK    ". Without an RMA detail the result is empty.
        /// </summary>
        private string GetAddressInformationFromResponse(List<ScanDetails> scannedItemListInCurrentSession)
        {
            string _shipToAddress = string.Empty;
            StringBuilder _addressInfo = new StringBuilder();
            if (scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail != null)
            {
                _addressInfo.Append(scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.ReturnCenterName);
                _addressInfo.Append(' ');
            }
            if (scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail != null &&
                scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.AddressInformation != null)
            {
                AddressInformation _adddetails = scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.AddressInformation;
                _addressInfo.Append(_adddetails.AddressLine1 != null ? _adddetails.AddressLine1.ToUpper() : string.Empty);
                _addressInfo.Append(' ');
                _addressInfo.Append(_adddetails.AddressLine2 != null ? _adddetails.AddressLine2.ToUpper() : string.Empty);
                _addressInfo.Append(' ');
                _addressInfo.Append(_adddetails.AddressLine3 != null ? _adddetails.AddressLine3.ToUpper() : string.Empty);
                _addressInfo.Append(' ');
                _addressInfo.Append(_adddetails.City != null ? _adddetails.City.ToUpper() : string.Empty);
                _addressInfo.Append(' ');
                _addressInfo.Append(_adddetails.State != null ? _adddetails.State.ToUpper() : string.Empty);
                _addressInfo.Append(' ');
                _addressInfo.Append(_adddetails.Country != null ? _adddetails.Country.ToUpper() : string.Empty);
                _addressInfo.Append(' ');
                _addressInfo.Append(_adddetails.PrimaryPostalCode != null ? _adddetails.PrimaryPostalCode.ToUpper() : string.Empty);
                _addressInfo.Append(' ');
                _addressInfo.Append(_adddetails.SecondaryPostalCode != null ? _adddetails.SecondaryPostalCode.ToUpper() : string.Empty);
            }
            _shipToAddress = _addressInfo.ToString();
            return _shipToAddress;
        }
        /// <summary>
        /// Submits the package in the current mode. EATN mode needs a non-empty prelabel input and
        /// otherwise returns without a message; package mode disables the button and works on the
        /// first item of scannedItemList. Server calls run on a new Thread and return results
        /// directly, every view change is posted back with RunOnUiThread, and navigation is called
        /// from the worker thread.
        /// </summary>
        void ConsolidatedPrintBtnClick(object sender, EventArgs e)
        {
            if (IsEATN)
            {
                if (ValidatePrelabelPPATNField())
                {
                    // Demo mode builds the receipt data locally, with the prelabel package as its
                    // only tracking number, and skips all server calls.
                    if (App.IsDemoRunning)
                    {
                        processData.mBaseResponse = new BaseResponse();
                        processData.mBaseResponse.TrackingNumbers = new List<ReceiptTrackingNumber>();
                        processData.mBaseResponse.TrackingNumbers.Add(new ReceiptTrackingNumber()
                        {
                            TrackingNumber = PackageToLinkEatn,
                            Carrier = null,
                        });
                        TakeAction.NavigateToView(EFragmentIdentifier.Reciept, "");
                    }
                    else
                    {
                        INetworkHelper _networkHelper = App.Container.Resolve<INetworkHelper>();
                        // Without a helper or a network, a connectivity alert is shown and nothing
                        // is queued. Package mode, by contrast, starts the offline flow in this
                        // case.
                        if (_networkHelper != null && _networkHelper.IsNetworkAvailable())
                        {
                            Thread actThread = new Thread(delegate ()
                            {
                                IConsolidationManager consolidationManager = App.Container.Resolve<IConsolidationManager>();
                                if (consolidationManager != null)
                                {
                                    var lastEatnPackage = processData.ConsolidationEATNListInCurrentSession.LastOrDefault();
                                    // Uses the tracking number of the first ppATN package of the
                                    // last EATN session entry. With no entry or no packages the
                                    // string is empty and the worker only logs; no progress dialog
                                    // is open, because it is shown only after this check.
                                    string trackingNumberToCallSendScan = (lastEatnPackage != null ? (lastEatnPackage.ppATNPackages != null ? (lastEatnPackage.ppATNPackages.Count > 0 ?
                                        lastEatnPackage.ppATNPackages[0].TrackingNo : string.Empty) : string.Empty) : string.Empty);
                                    if (!string.IsNullOrEmpty(trackingNumberToCallSendScan))
                                    {
                                        Activity.RunOnUiThread(new Action(() =>
                                        {
                                            progressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.please_wait));
                                            progressDialog.Show();
                                        }));

                                        //call accept RMA
                                        ConsolidateReturnResponse acceptResponse = null;
                                        // Yes accepts with sort type Manual and the flag after it
                                        // false. No, below, accepts with SKUSort and that flag
                                        // true, then also posts the drop-off scan event. Both pass
                                        // the EATN barcode code where package mode passes the RMA
                                        // id, and the prelabel package as alternateTrackingNumber.
                                        if (radioYes.Checked)
                                        {
                                               acceptResponse = consolidationManager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.RMA_ACCEPTED, null, trackingNumberToCallSendScan, false,
                                                                                                                                        lastEatnPackage.Barcode.Code,
                                                                                                                                        CartonSortType.Manual.ToString(), false,
                                                                                                                                        scanMethod: (int)ConsolidatedScanMethod.Manual,
                                                                                                                                        alternateTrackingNumber: PackageToLinkEatn);
                                            
                                            // A null accept response only closes the progress
                                            // dialog: no alert is shown, no receipt follows and
                                            // nothing is queued.
                                            if (acceptResponse == null)
                                            {
                                                App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> RMA_ACCEPT response is null");
                                                Activity.RunOnUiThread(new Action(() =>
                                                {
                                                    progressDialog.Dismiss();
                                                }));
                                            }
                                            else
                                            {
                                                if (acceptResponse.IsSuccessResponse)
                                                {
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> RMA_ACCEPT call is success");
                                                    Activity.RunOnUiThread(new Action(() =>
                                                    {
                                                        progressDialog.Dismiss();
                                                    }));
                                                    // The receipt data is replaced by a single tracking
                                                    // number, the prelabel package, before navigating.
                                                    processData.mBaseResponse = new BaseResponse();
                                                    processData.mBaseResponse.TrackingNumbers = new List<ReceiptTrackingNumber>();
                                                    processData.mBaseResponse.TrackingNumbers.Add(new ReceiptTrackingNumber()
                                                    {
                                                        TrackingNumber = PackageToLinkEatn,
                                                        Carrier = null,
                                                    });
                                                    TakeAction.NavigateToView(EFragmentIdentifier.Reciept, "");
                                                }
                                                else
                                                {
                                                    // The alert text comes from
                                                    // Utility.GetCustomizedErrorMessageForRESTAPI, built
                                                    // from the server's code and message together with
                                                    // the generic consolidated-return failure string.
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> RMA_ACCEPT call failed due to error: " + acceptResponse.ErrorCode + "-" + acceptResponse.ErrorMessage);
                                                    Activity.RunOnUiThread(new Action(() =>
                                                    {
                                                        progressDialog.Dismiss();                                                       
                                                        consolidated_returnsBtn.Enabled = true;
                                                        string errMsg = Utility.GetCustomizedErrorMessageForRESTAPI(acceptResponse.ErrorCode, acceptResponse.ErrorMessage, Resources.GetString(Resource.String.consolidated_return_failed));
                                                        CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                                                        AlertDialog.SetupTitle(Resources.GetString(Resource.String.title_alert));
                                                        AlertDialog.SetupMessage(errMsg);
                                                        AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.confirm), new EventHandler((object senderAlert, EventArgs args) =>
                                                        {
                                                            AlertDialog.Dismiss();
                                                        }));
                                                        AlertDialog.Create();
                                                        AlertDialog.Show();
                                                    }));
                                                }
                                            }
                                        }
                                        else if (radioNo.Checked)
                                        {
                                            acceptResponse = consolidationManager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.RMA_ACCEPTED, null, trackingNumberToCallSendScan, false,
                                                                                                                                        lastEatnPackage.Barcode.Code,
                                                                                                                                        CartonSortType.SKUSort.ToString(), true,
                                                                                                                                        scanMethod: (int)ConsolidatedScanMethod.Manual,
                                                                                                                                        alternateTrackingNumber: PackageToLinkEatn);
                                            if (acceptResponse == null)
                                            {
                                                App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> RMA_ACCEPT response is null");
                                                Activity.RunOnUiThread(new Action(() =>
                                                {
                                                    progressDialog.Dismiss();
                                                }));
                                            }
                                            else
                                            {
                                                if (acceptResponse.IsSuccessResponse)
                                                {
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> RMA_ACCEPT call is success");
                                                    //call drop off (send scan event) with the same scanned value(REQ) passed to accept,  this is updated as part of D-30391
                                                    SendScanResponse response = consolidationManager.TriggerSendScanAPICall(trackingNumberToCallSendScan, "SHIPPER_DROP_OFF", null, null, null);
                                                    // A null send-scan response queues a retry record
                                                    // with acceptStatus true and scanStatus false, then
                                                    // only closes the dialog without navigating. A
                                                    // failed response queues the same record and still
                                                    // goes on to the receipt.
                                                    if (response == null)
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> SEND SCAN EVENT call- response is null");
                                                        Activity.RunOnUiThread(new Action(() =>
                                                        {
                                                            progressDialog.Dismiss();
                                                        }));
                                                        consolidationManager.SaveOnlineConsolidatedItemInDB(CreateOnlineRecord(trackingNumberToCallSendScan, true, false));
                                                    }
                                                    else if (response.IsSuccessResponse)
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> SEND SCAN EVENT call is success");
                                                        Activity.RunOnUiThread(new Action(() =>
                                                        {
                                                            progressDialog.Dismiss();
                                                        }));
                                                        processData.mBaseResponse = new BaseResponse();
                                                        processData.mBaseResponse.TrackingNumbers = new List<ReceiptTrackingNumber>();
                                                        processData.mBaseResponse.TrackingNumbers.Add(new ReceiptTrackingNumber()
                                                        {
                                                            TrackingNumber = PackageToLinkEatn,
                                                            Carrier = null,
                                                        });
                                                        TakeAction.NavigateToView(EFragmentIdentifier.Reciept, "");
                                                    }
                                                    else
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> SEND SCAN EVENT call failed. Saving data in Online DB");
                                                        // An error code equal to "70022" skips the queue
                                                        // record and is only logged. Any other code,
                                                        // including one differing only in letter case, is
                                                        // queued.
                                                        if (!response.ErrorCode.Equals("70022"))
                                                        {
                                                            consolidationManager.SaveOnlineConsolidatedItemInDB(CreateOnlineRecord(trackingNumberToCallSendScan, true, false));
                                                        }
                                                        else
                                                        {
                                                            App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> SEND SCAN EVENT call failed, BUT with Error code: 70022. Not saving in DB. Considering it as a success and hence NOT retrying");

                                                        }
                                                        Activity.RunOnUiThread(new Action(() =>
                                                        {
                                                            progressDialog.Dismiss();
                                                        }));
                                                        processData.mBaseResponse = new BaseResponse();
                                                        processData.mBaseResponse.TrackingNumbers = new List<ReceiptTrackingNumber>();
                                                        processData.mBaseResponse.TrackingNumbers.Add(new ReceiptTrackingNumber()
                                                        {
                                                            TrackingNumber = PackageToLinkEatn,
                                                            Carrier = null,
                                                        });
                                                        TakeAction.NavigateToView(EFragmentIdentifier.Reciept, "");
                                                    }
                                                }
                                                else
                                                {
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> RMA_ACCEPT call failed due to error: " + acceptResponse.ErrorCode + "-" + acceptResponse.ErrorMessage);
                                                    Activity.RunOnUiThread(new Action(() =>
                                                    {
                                                        progressDialog.Dismiss();                                                        
                                                        consolidated_returnsBtn.Enabled = true;
                                                        string errMsg = Utility.GetCustomizedErrorMessageForRESTAPI(acceptResponse.ErrorCode, acceptResponse.ErrorMessage, Resources.GetString(Resource.String.consolidated_return_failed));
                                                        CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                                                        AlertDialog.SetupTitle(Resources.GetString(Resource.String.title_alert));
                                                        AlertDialog.SetupMessage(errMsg);
                                                        AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.confirm), new EventHandler((object senderAlert, EventArgs args) =>
                                                        {
                                                            AlertDialog.Dismiss();
                                                        }));
                                                        AlertDialog.Create();
                                                        AlertDialog.Show();
                                                    }));
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        App.Container.Resolve<ILogger>().Log(LogLevel.Error,
                                            "ConsolidatedReturnsFragment-> RMA_ACCEPT call :tracking number is null ");
                                    }
                                }
                                else
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> RMA_ACCEPT call :consolidationManager is null ");
                                }
                            });
                            // The thread runs detached: nothing joins it or keeps a reference to
                            // it, and the handler returns at once.
                            actThread.Start();
                        }
                        else
                        {
                            
                            Activity.RunOnUiThread(new Action(() =>
                            {
                                CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                                AlertDialog.SetupTitle(Resources.GetString(Resource.String.title_alert));
                                AlertDialog.SetupMessage(Resources.GetString(Resource.String.network_connectivity_error_general));
                                AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.confirm), new EventHandler((object senderAlert, EventArgs args) =>
                                {
                                    AlertDialog.Dismiss();
                                }));
                                AlertDialog.Create();
                                AlertDialog.Show();
                            }));
                        }
                    }
                }
            }
            else
            {
                // Disabled first, so repeated taps cannot start a second submission while this one
                // runs. The worker's response branches re-enable it on the UI thread, and OnResume
                // re-enables it when the screen returns.
                consolidated_returnsBtn.Enabled = false;
                App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> User clicked PRINT button");
                if (scannedItemList != null && scannedItemList.Count > 0)
                {
                    // Uses the first package handed to this instance. scanContent is its RMA
                    // tracking number, or empty when ResponseData or RMADetail is null.
                    ScanDetails scannedItem = scannedItemList.FirstOrDefault();
                    string scanContent = (scannedItem.ConsolidatedData != null ? (scannedItem.ConsolidatedData.Response.ResponseData != null ? (scannedItem.ConsolidatedData.Response.ResponseData.RMADetail != null ?
                                                    scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.TrackingNumber : string.Empty) : string.Empty) : string.Empty);
                    if (!App.IsDemoRunning)
                    {
                        INetworkHelper _networkHelper = App.Container.Resolve<INetworkHelper>();
                        if (_networkHelper != null && _networkHelper.IsNetworkAvailable())
                        {

                            // Drop-off type and radio state are read inside the worker, after the
                            // progress dialog is posted. The branch decides the calls: a mobile
                            // drop-off does accept then send-scan, a consolidated return with Yes
                            // does accept only, and with No it does validation, accept and
                            // send-scan.
                            Thread actThread = new Thread(delegate ()
                            {
                                Activity.RunOnUiThread(new Action(() =>
                            {
                                progressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.please_wait));
                                progressDialog.Show();
                            }));
                                DropOffType droptype = GetDropOffType(scannedItem);
                                IConsolidationManager consolidationManager = App.Container.Resolve<IConsolidationManager>();
                                if (consolidationManager != null)
                                {
                                    if (droptype == DropOffType.MOBILE_DROPOFF)
                                    {
                                        App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> Package DropOffType is MOBILE_DROPOFF");
                                        if (!string.IsNullOrEmpty(scanContent))
                                        {
                                            // Accept is sent with the package's own RMA id and
                                            // carton sort type and the flag after them false.
                                            ConsolidateReturnResponse acceptResponse = consolidationManager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.RMA_ACCEPTED, null, scanContent, false,
                                                                                                                                            scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.RmaId,
                                                                                                                                            scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.CartonSortType, false,
                                                                                                                                            scanMethod: (int)ConsolidatedScanMethod.Manual
                                                                                                                                            );
                                            if (acceptResponse == null)
                                            {
                                                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> RMA_ACCEPT call- response is null");
                                                Activity.RunOnUiThread(new Action(() =>
                                                {
                                                    progressDialog.Dismiss();
                                                    consolidated_returnsBtn.Enabled = true;
                                                }));
                                                // Returning here skips the upload-status update and
                                                // printing, so nothing is printed or queued for this
                                                // package.
                                                return;
                                            }
                                            if (acceptResponse.IsSuccessResponse)
                                            {
                                                App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> RMA_ACCEPT call is success");
                                                //call drop off (send scan event) with the receipt API response gives out between 0 to 15 from REST API directly.
                                                SendScanResponse response = consolidationManager.TriggerSendScanAPICall(scanContent, "SHIPPER_DROP_OFF", null, null, null);
                                                // The send-scan result only decides whether a retry
                                                // record is queued. Whatever the outcome, the code
                                                // below goes on to the upload-status update and
                                                // printing.
                                                if (response == null)
                                                {
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> SEND SCAN EVENT call- response is null");
                                                    Activity.RunOnUiThread(new Action(() =>
                                                    {
                                                        progressDialog.Dismiss();
                                                        consolidated_returnsBtn.Enabled = true;
                                                    }));
                                                    consolidationManager.SaveOnlineConsolidatedItemInDB(CreateOnlineRecord(scanContent, true, false));
                                                }
                                                else if (response.IsSuccessResponse)
                                                {
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> SEND SCAN EVENT call is success");
                                                }
                                                else
                                                {
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> SEND SCAN EVENT call failed. Saving data in Online DB");
                                                    if (!response.ErrorCode.Equals("70022"))
                                                    {
                                                        consolidationManager.SaveOnlineConsolidatedItemInDB(CreateOnlineRecord(scanContent, true, false));
                                                    }
                                                    else
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> SEND SCAN EVENT call failed, BUT with Error code: 70022. Not saving in DB. Considering it as a success and hence NOT retrying");
                                                    }
                                                }
                                                Activity.RunOnUiThread(new Action(() =>
                                                {
                                                    progressDialog.Dismiss();
                                                    consolidated_returnsBtn.Enabled = true;
                                                }));
                                            }
                                            else
                                            {
                                                Activity.RunOnUiThread(new Action(() =>
                                                {
                                                    progressDialog.Dismiss();
                                                    consolidated_returnsBtn.Enabled = true;
                                                }));
                                                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> RMA_ACCEPT call failed.  Saving data in Online DB");
                                                // A failed accept is queued with acceptStatus false,
                                                // scanStatus false and the package's RMA id and sort
                                                // type, and the flow still continues to print the
                                                // label.
                                                consolidationManager.SaveOnlineConsolidatedItemInDB(CreateOnlineRecord(scanContent, false, false, scannedItem));
                                            }
                                            // Reached after a success or a non-null failed accept.
                                            // The upload-status update and PrintLabelAndProceed
                                            // run on this worker thread, and PrintLabelAndProceed
                                            // posts its dialog back to the UI thread itself.
                                            consolidationManager.UpdateUploadStatusOfflineConsoliatedItemInDB(scanContent, true);
                                            PrintLabelAndProceed();
                                        }
                                        else
                                        {
                                            App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> Scanned package is empty");
                                        }
                                    }
                                    else if (droptype == DropOffType.CONSOLIDATED_RETURN)
                                    {
                                        if (!string.IsNullOrEmpty(scanContent))
                                        {

                                            App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> Package DropOffType is CONSOLIDATED_RETURN");
                                            // Consolidating keeps the RMA's own carton sort, and
                                            // no send-scan event is posted in this branch. A
                                            // failed accept is queued with acceptStatus false,
                                            // scanStatus true and the do-not-consolidate flag left
                                            // false.
                                            if (radioYes.Checked)
                                            {
                                                App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> User opted to Consolidate");
                                                ConsolidateReturnResponse acceptResponse = consolidationManager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.RMA_ACCEPTED, null, scanContent, false,
                                                                                                                                                scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.RmaId,
                                                                                                                                                scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.CartonSortType, false,
                                                                                                                                                scanMethod: (int)ConsolidatedScanMethod.Manual
                                                                                                                                                );
                                                if (acceptResponse == null)
                                                {
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> RMA_ACCEPT response is null");
                                                    Activity.RunOnUiThread(new Action(() =>
                                                    {
                                                        progressDialog.Dismiss();
                                                        consolidated_returnsBtn.Enabled = true;
                                                    }));
                                                    return;
                                                }
                                                else
                                                {
                                                    if (acceptResponse.IsSuccessResponse)
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(LogLevel.KPILog,
                                                            "ConsolidatedReturnsFragment-> RMA_ACCEPT call is success");
                                                        Activity.RunOnUiThread(new Action(() =>
                                                        {
                                                            progressDialog.Dismiss();
                                                            consolidated_returnsBtn.Enabled = true;
                                                        }));
                                                    }
                                                    else
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(LogLevel.Error,
                                                            "ConsolidatedReturnsFragment-> RMA_ACCEPT call failed. Saving data in Online DB");
                                                        Activity.RunOnUiThread(new Action(() =>
                                                        {
                                                            progressDialog.Dismiss();
                                                            consolidated_returnsBtn.Enabled = true;
                                                        }));
                                                        consolidationManager.SaveOnlineConsolidatedItemInDB(CreateOnlineRecord(scanContent, false, true, scannedItem));
                                                    }
                                                    consolidationManager.UpdateUploadStatusOfflineConsoliatedItemInDB(scanContent, true);
                                                    PrintLabelAndProceed();
                                                }
                                            }
                                            else if (radioNo.Checked)
                                            {
                                                App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> User Overrided to 'Do not Consolidate' option");
                                                // Overriding to No first re-validates the scan
                                                // content with RMA_VALIDATION. The content goes in
                                                // the argument slot before the one accept calls use,
                                                // with true where accept calls pass false. The
                                                // returned RMA detail replaces the session package
                                                // and supplies the label printed at the end.
                                                ConsolidateReturnResponse validationResponse = consolidationManager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.RMA_VALIDATION, scanContent, null, true,
                                                                                                                                        null, null, false,
                                                                                                                                        scanMethod: (int)ConsolidatedScanMethod.Manual);
                                                if (validationResponse == null)
                                                {
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.KPILog,
                                                        "ConsolidatedReturnsFragment-> RMA_VALIDATION call response is null");
                                                    Activity.RunOnUiThread(new Action(() =>
                                                    {
                                                        progressDialog.Dismiss();
                                                        consolidated_returnsBtn.Enabled = true;
                                                    }));
                                                    return;
                                                }
                                                if (validationResponse.IsSuccessResponse)
                                                {
                                                    // A partial success is only logged and then handled
                                                    // exactly like a full success.
                                                    if (validationResponse.IsPartialSucess)
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> RMA_VALIDATION call is partial success- status code-206");
                                                    }
                                                    // The validated package replaces any session entry
                                                    // with the same barcode and becomes the last entry.
                                                    // LoadUiData on the UI thread then shows its
                                                    // details, and a later reprint reads its label.
                                                    AddPackageInCurrentSession(validationResponse);
                                                    Activity.RunOnUiThread(new Action(() =>
                                                    {
                                                        LoadUiData();
                                                    }));
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.KPILog,
                                                        "ConsolidatedReturnsFragment-> RMA_VALIDATION call is success");
                                                    //call accept API
                                                    ConsolidateReturnResponse acceptResponse = consolidationManager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.RMA_ACCEPTED, null, scanContent, false,
                                                                                                                                                    scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.RmaId,
                                                                                                                                                    scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.CartonSortType, true,
                                                                                                                                                    scanMethod: (int)ConsolidatedScanMethod.Manual
                                                                                                                                                    );
                                                    // Accept still uses the RMA id and sort type from
                                                    // the original scan, not from the validation
                                                    // response, with the flag after them true. Neither a
                                                    // null nor a failed accept returns early here, so
                                                    // the upload-status update and printing with the
                                                    // validation response still follow.
                                                    if (acceptResponse == null)
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(LogLevel.KPILog,
                                                            "ConsolidatedReturnsFragment-> RMA_ACCEPT call response is null");
                                                        Activity.RunOnUiThread(new Action(() =>
                                                        {
                                                            progressDialog.Dismiss();
                                                            consolidated_returnsBtn.Enabled = true;
                                                        }));
                                                        consolidationManager.SaveOnlineConsolidatedItemInDB(CreateOnlineRecord(scanContent, false, false, scannedItem, true));
                                                    }
                                                    if (acceptResponse != null && acceptResponse.IsSuccessResponse)
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(LogLevel.KPILog,
                                                            "ConsolidatedReturnsFragment-> RMA_ACCEPT call is success");
                                                        //call drop off (send scan event with the receipt API response gives out between 0 to 15 from REST API directly.
                                                        SendScanResponse response = consolidationManager.TriggerSendScanAPICall(scanContent, "SHIPPER_DROP_OFF", null, null, null);
                                                        // The two response checks are separate ifs. A null
                                                        // response queues a scan retry record with
                                                        // acceptStatus true, a failure queues one unless the
                                                        // code is "70022", and success is only logged.
                                                        if (response == null)
                                                        {
                                                            Activity.RunOnUiThread(new Action(() =>
                                                            {
                                                                progressDialog.Dismiss();
                                                                consolidated_returnsBtn.Enabled = true;
                                                            }));
                                                            App.Container.Resolve<ILogger>().Log(LogLevel.KPILog,
                                                                "ConsolidatedReturnsFragment-> SEND SCAN EVENT call response Null");
                                                            consolidationManager.SaveOnlineConsolidatedItemInDB(CreateOnlineRecord(scanContent, true, false));
                                                        }
                                                        if (response != null && response.IsSuccessResponse)
                                                        {
                                                            App.Container.Resolve<ILogger>().Log(LogLevel.KPILog,
                                                                "ConsolidatedReturnsFragment-> SEND SCAN EVENT call is success");
                                                        }
                                                        else if (response != null && !response.IsSuccessResponse)
                                                        {
                                                            App.Container.Resolve<ILogger>().Log(LogLevel.KPILog,
                                                                "ConsolidatedReturnsFragment-> SEND SCAN EVENT call failed");
                                                            if (!response.ErrorCode.Equals("70022"))
                                                            {
                                                                consolidationManager.SaveOnlineConsolidatedItemInDB(CreateOnlineRecord(scanContent, true, false));
                                                            }
                                                            else
                                                            {
                                                                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> SEND SCAN EVENT call failed, BUT with Error code: 70022. Not saving in DB. Considering it as a success and hence NOT retrying");
                                                            }
                                                        }
                                                        Activity.RunOnUiThread(new Action(() =>
                                                        {
                                                            progressDialog.Dismiss();
                                                            consolidated_returnsBtn.Enabled = true;
                                                        }));
                                                    }
                                                    else
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(LogLevel.Error,
                                                            "ConsolidatedReturnsFragment-> RMA_ACCEPT call failed");
                                                        Activity.RunOnUiThread(new Action(() =>
                                                        {
                                                            progressDialog.Dismiss();
                                                            consolidated_returnsBtn.Enabled = true;
                                                        }));
                                                        consolidationManager.SaveOnlineConsolidatedItemInDB(CreateOnlineRecord(scanContent, false, false, scannedItem, true));
                                                    }
                                                    consolidationManager.UpdateUploadStatusOfflineConsoliatedItemInDB(scanContent, true);
                                                    // Prints the label carried by the validation
                                                    // response rather than the one from the original
                                                    // scan.
                                                    PrintLabelAndProceed(overRideResponse: validationResponse);
                                                }
                                                else
                                                {
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> RMA_VALIDATION call failed due to error: " + validationResponse.ErrorCode + "-" + validationResponse.ErrorMessage);
                                                    Activity.RunOnUiThread(new Action(() =>
                                                    {
                                                        progressDialog.Dismiss();                                                        
                                                        consolidated_returnsBtn.Enabled = true;
                                                        string errMsg = Utility.GetCustomizedErrorMessageForRESTAPI(validationResponse.ErrorCode, validationResponse.ErrorMessage, Resources.GetString(Resource.String.consolidated_return_failed));
                                                        CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                                                        AlertDialog.SetupTitle(Resources.GetString(Resource.String.title_alert));
                                                        AlertDialog.SetupMessage(errMsg);
                                                        AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.confirm), new EventHandler((object senderAlert, EventArgs args) =>
                                                        {
                                                            AlertDialog.Dismiss();
                                                        }));
                                                        AlertDialog.Create();
                                                        AlertDialog.Show();
                                                    }));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> Scanned package is empty");
                                        }
                                    }
                                }
                                else
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> Print failed- ConsolidationManager is null");
                                }
                            });
                            actThread.Start();
                        }
                        else
                        {
                            // Without a helper or a network, package mode hands the submission to
                            // TakeAction's offline flow instead of calling the server, and the
                            // button stays disabled here.
                            TakeAction.InitiateOfflineFlowForConsolidatedReturns();
                        }
                    }
                    else
                    {
                        // Demo mode prints without server calls. Laser printers get the embedded
                        // training string from LoadPrintData, thermal printers get the first
                        // package's own label string, and the post-print dialog follows either
                        // way, even when neither format matches.
                        string imgBase64String = string.Empty;
                        if (scannedItemList.FirstOrDefault().ConsolidatedData != null && scannedItemList.FirstOrDefault().ConsolidatedData.Response.ResponseData != null)
                        {
                            imgBase64String = scannedItemList.FirstOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.LabelImage;
                        }
                        if (System.String.Equals(Utility.GetAccessPointDetails().LabelFormat, LabelFormat.GIF_LASER))
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment Training Mode printing-> AP supports laser printing. proceeding with laser");
                            //Training mode Laser
                            GenerateGIFPNGAndPrint(LoadPrintData());
                        }
                        else if (System.String.Equals(Utility.GetAccessPointDetails().LabelFormat, LabelFormat.ZPL) ||
                                                       System.String.Equals(Utility.GetAccessPointDetails().LabelFormat, LabelFormat.EPL))
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment Training Mode printing-> AP supports Thermal printing. proceeding with EPL/ZPL");
                            //Thermal label
                            PrintZPLEPLLabelOnline(imgBase64String);
                        }

                        ShowAlertAfterPrinting();
                    }
                    if (!App.IsDemoRunning)
                    {
                        IConsolidationManager consolidationManager = App.Container.Resolve<IConsolidationManager>();
                    }

                }
            }
        }
        /// <summary>
        /// Prints a label according to the access point's LabelFormat, then always opens the
        /// post-print dialog. The label comes from overRideResponse when given, else from the last
        /// session package. GIF_LASER labels are base64 image data decoded into a bitmap, while ZPL
        /// and EPL labels go to the printer as strings. An empty label or another format prints
        /// nothing, but the dialog still shows.
        /// </summary>
        private void PrintLabelAndProceed(ConsolidateReturnResponse overRideResponse = null)
        {
            ScanDetails scannedItem = processData.ConsolidationScannedPackagesListInCurrentSession.LastOrDefault();
            if (System.String.Equals(Utility.GetAccessPointDetails().LabelFormat, LabelFormat.GIF_LASER))
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> AP supports laser printing. proceeding with laser");
                if (overRideResponse != null)
                {
                    if (overRideResponse.ResponseData != null && overRideResponse.ResponseData.RMADetail != null)
                    {
                        if (!string.IsNullOrEmpty(overRideResponse.ResponseData.RMADetail.LabelImage))
                        {
                            GenerateGIFPNGAndPrint(overRideResponse.ResponseData.RMADetail.LabelImage);
                        }
                    }
                }
                else
                {
                    // This path needs ConsolidatedData, Response, ResponseData and RMADetail
                    // present on the last session entry.
                    if (scannedItem.ConsolidatedData != null &&
                        !string.IsNullOrEmpty(scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.LabelImage))
                    {
                        GenerateGIFPNGAndPrint(scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.LabelImage);
                    }
                }
            }
            else if (System.String.Equals(Utility.GetAccessPointDetails().LabelFormat, LabelFormat.ZPL)  ||
                     System.String.Equals(Utility.GetAccessPointDetails().LabelFormat, LabelFormat.EPL))
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.KPILog, "ConsolidatedReturnsFragment-> AP supports Thermal printing. proceeding with EPL/ZPL");
                if (overRideResponse != null)
                {
                    if (overRideResponse.ResponseData != null && overRideResponse.ResponseData.RMADetail != null)
                    {
                        if (!string.IsNullOrEmpty(overRideResponse.ResponseData.RMADetail.LabelImage))
                        {
                            PrintZPLEPLLabelOnline(overRideResponse.ResponseData.RMADetail.LabelImage);
                        }
                    }
                }
                else
                {
                    if (scannedItem.ConsolidatedData != null &&
                        !string.IsNullOrEmpty(scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.LabelImage))
                    {
                        PrintZPLEPLLabelOnline(scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.LabelImage);
                    }
                }
            }
            ShowAlertAfterPrinting();
        }
        /// <summary>
        /// Safe to call from the worker thread, since all of its work runs inside a RunOnUiThread
        /// action. Activity is captured before posting, and the dialog is built with that captured
        /// instance.
        /// </summary>
        private void ShowAlertAfterPrinting()
        {
            var activity = Activity;
            Activity.RunOnUiThread(new Action(() =>
            {
                // The dialog and its handlers are created only on the first call. Later calls,
                // such as after a reprint, just show the same instance, so its title, message and
                // carton type are those of the first print.
                if (alertDialog == null)
                {
                    alertDialog = new ReturnManagementDialog(activity);
                    if (radioYes.Checked)
                    {
                        alertDialog.SetupTitle(Android.App.Application.Context.GetString(Resource.String.alert_title_return_package_printed));
                        alertDialog.SetupConsolidatedMessage(cartonType);
                    }
                    else
                    {
                        alertDialog.SetupTitle(Android.App.Application.Context.GetString(Resource.String.alert_title_package_handling_options));
                        alertDialog.SetupMessage(Android.App.Application.Context.GetString(Resource.String.return_management_home_alert_pending_sync_data));
                    }
                    alertDialog.SetupPositiveButton(Android.App.Application.Context.GetString(Resource.String.consolidated_return_processdone),
                        new EventHandler(async (object senderAlert, EventArgs args) =>
                        {
                            // The button is disabled before leaving, so it cannot start another
                            // submission once the flow is finished.
                            consolidated_returnsBtn.Enabled = false;
                            alertDialog.Dismiss();
                            // mBaseResponse takes the first scanned item's response object, and
                            // its TrackingNumbers are replaced by one entry per session package.
                            processData.mBaseResponse = scannedItemList.FirstOrDefault().ConsolidatedData.Response;
                            processData.mBaseResponse.TrackingNumbers = new List<ReceiptTrackingNumber>();
                            foreach (ScanDetails scanItem in processData.ConsolidationScannedPackagesListInCurrentSession)
                            {
                                DropOffType dropType = GetDropOffType(scanItem);

                                // A mobile drop-off entry contributes its barcode code as the
                                // tracking number and an empty RMA number; a consolidated return
                                // contributes its RmaId and an empty tracking number; any other
                                // type leaves both empty. Example: a session holding a mobile
                                // drop-off with barcode X and a consolidated return with RMA R
                                // gives entries (X, "") and ("", R).
                                processData.mBaseResponse.TrackingNumbers.Add(new ReceiptTrackingNumber()
                                {
                                    TrackingNumber = dropType == DropOffType.MOBILE_DROPOFF ?
                                                            (scanItem.Barcode != null ? scanItem.Barcode.Code : string.Empty) : string.Empty,
                                    Carrier = null ,
                                    RmaNumber = dropType == DropOffType.CONSOLIDATED_RETURN ? ((scanItem.ConsolidatedData.Response == null) ?
                                                            string.Empty : (scanItem.ConsolidatedData.Response.ResponseData == null ?
                                                            string.Empty : (scanItem.ConsolidatedData.Response.ResponseData.RMADetail == null ?
                                                            string.Empty : (scanItem.ConsolidatedData.Response.ResponseData.RMADetail.RmaId != null ?
                                                            scanItem.ConsolidatedData.Response.ResponseData.RMADetail.RmaId :
                                                            string.Empty)))) : string.Empty,
    
                                });
                              
                            }
                      
                            TakeAction.SetProcessData(processData);
                            // The manual sync runs on a separate task and its result stays in a
                            // local variable, so navigation to the receipt proceeds without
                            // waiting for it.
                            Task _task = new Task(async () =>
                            {
                                var isSyncSuccess = false;
                                using (ISyncManager oSyncManager = App.Container.Resolve<ISyncManager>())
                                {

                                    var response = await oSyncManager.PerformManualSync(false);
                                    isSyncSuccess = response.IsSuccessResponse;
                                }
                            });
                            _task.Start();
                            TakeAction.NavigateToView(EFragmentIdentifier.Reciept, "");
                        }));
                    // Finishing without the receipt: on a HomeActivity host, devices with
                    // IsZebraDevice set return to the consolidated manager view and others to the
                    // scan-button flow. On any other host only the dialog closes.
                    alertDialog.SetupNegativeButton(Android.App.Application.Context.GetString(Resource.String.common_process_done),
                        new EventHandler((object senderAlert, EventArgs args) =>
                        {
                            consolidated_returnsBtn.Enabled = false;
                            if (Activity.GetType().Name.Equals("HomeActivity"))
                            {
                                if (Utility.IsZebraDevice)
                                {
                                    TakeAction.Show_ConsolidatedManagerFragment(false);
                                }
                                else
                                {
                                    TakeAction.ScanButtonPart();
                                }
                            }
                            alertDialog.Dismiss();
                        }));
                    // Reprint calls PrintLabelAndProceed without an override, so it prints the
                    // last session entry's label; after a No override, that entry is the validated
                    // package. The call then shows this same dialog again.
                    alertDialog.SetRePrint(new EventHandler((s, e) =>
                    {
                        PrintLabelAndProceed();
                    }));
                    alertDialog.Create();
                    alertDialog.SetAllCaps(false);
                }
                alertDialog.Show();
            }));
        }

        /// <summary>
        /// Called from outside this fragment with a scanned prelabel package. The value becomes the
        /// receipt tracking number and alternateTrackingNumber in EATN submissions, and it is
        /// written into the input picked by the same device test as OnCreateView.
        /// ValidatePrelabelPPATNField checks the input text, not this stored value.
        /// </summary>
        public void Update_PackageToLinkWithEatn(string package)
        {
            PackageToLinkEatn = package;
            if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia() && Prelabel_ppatn_scanView != null) {
                Prelabel_ppatn_scanView.SetText(package);
            }
            else
            {
                Prelabel_ppatn_EditView.SetText(package);
            }
            
        }

        /// <summary>
        /// Builds the record that SaveOnlineConsolidatedItemInDB queues for later retry.
        /// acceptStatus and scanStatus record which steps succeeded, and RetryCount starts at 0.
        /// RMAID and CartonSortType come from item's RMA detail, or are empty when item or a link
        /// is null; a non-null item must have ConsolidatedData.
        /// </summary>
        private ConsolidationOnlineData CreateOnlineRecord(string scanContent, bool acceptStatus, bool scanStatus, ScanDetails item = null , bool IsDonotConsolidate=false)
        {
            return new ConsolidationOnlineData()
            {
                TrackingNumber = scanContent,
                AcceptStatus = acceptStatus,
                ScanStatus = scanStatus,
                RetryCount = 0,
                RMAID = item != null ? (item.ConsolidatedData.Response != null ? (item.ConsolidatedData.Response.ResponseData != null ? (item.ConsolidatedData.Response.ResponseData.RMADetail != null ? item.ConsolidatedData.Response.ResponseData.RMADetail.RmaId : string.Empty) : string.Empty) : string.Empty) : string.Empty,
                CartonSortType = item != null ? (item.ConsolidatedData.Response != null ? (item.ConsolidatedData.Response.ResponseData != null ? (item.ConsolidatedData.Response.ResponseData.RMADetail != null ? item.ConsolidatedData.Response.ResponseData.RMADetail.CartonSortType : string.Empty) : string.Empty) : string.Empty) : string.Empty,
                DoNotConsolidateFlag = IsDonotConsolidate,
            };
        }
        /// <summary>
        /// Returns the training-mode label text stored as an embedded resource in the assembly
        /// named by nameSpace: the license string when Yes is checked, the shipping label
        /// otherwise. The shown calls come only from the GIF_LASER demo branch, so the name is set
        /// there. A missing resource makes GetManifestResourceStream return null, and the
        /// StreamReader constructor then throws.
        /// </summary>
        private String LoadPrintData()
        {
            /*training mode print data*/
            String resultantValue = "";
            String nameSpace = "DALSALOR.AccessPoint.RetailApp";
            System.Reflection.Assembly testAssemblyRef = System.Reflection.Assembly.Load(new System.Reflection.AssemblyName(nameSpace));
            string TrainingMode_LabelString = "";

            /*GIF_LASER*/
            if (Utility.GetAccessPointDetails().LabelFormat == LabelFormat.GIF_LASER)
            {
                if (radioYes.Checked)
                {
                    TrainingMode_LabelString = "DALSALOR.AccessPoint.RetailApp.TrainingModePrintData.DemoLicenseString_GIF.txt";
                }
                else
                {
                    TrainingMode_LabelString = "DALSALOR.AccessPoint.RetailApp.TrainingModePrintData.DemoShippingLabelString_GIF.txt";
                }
            }
            
            // Both the stream and the reader are disposed when reading ends, even if reading
            // throws.
            using (Stream testAssemblyMetadataStream = testAssemblyRef.GetManifestResourceStream(TrainingMode_LabelString))
            using (StreamReader streamReader = new StreamReader(testAssemblyMetadataStream))
            {
                /*training mode print data*/
                resultantValue = streamReader.ReadToEnd();
            }
            return resultantValue;
        }
        /// <summary>
        /// Sends one ZPL or EPL label string through the base fragment's Print under the tag
        /// "ConsolidateZPLEPLPrint". A null or empty string prints nothing.
        /// </summary>
        private void PrintZPLEPLLabelOnline(string labelString)
        {
            if (!string.IsNullOrEmpty(labelString))
            {
                List<string> receiptLabelString = new List<string>();
                receiptLabelString.Add(labelString);
                this.Print(Activity, "ConsolidateZPLEPLPrint", receiptLabelString, false);
            }
        }
        /// <summary>
        /// Renders text as a QR code bitmap, prints it and clears the shared process data. Each
        /// matrix cell maps to pixel index y * width + x; for example, with width 440 the cell at x
        /// 3, y 2 is pixel 883. Empty text returns before anything is drawn or cleared.
        /// </summary>
        private void GenerateCode(String text_to_generate)
        {
            if (string.IsNullOrEmpty(text_to_generate))
            {
                return;
            }
            ZXing.Common.BitMatrix bitMatr = null;
            var multiFormat = new ZXing.MultiFormatWriter();

            // The requested size is 440 by 165; width and height below are read from the returned
            // matrix rather than assumed.
            bitMatr = multiFormat.encode(text_to_generate, BarcodeFormat.QR_CODE, 440, 165);

            int width = bitMatr.Width;
            int height = bitMatr.Height;
            int[] pixels = new int[width * height];

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (bitMatr[x, y])
                    {
                        // Convert.ToInt64 parses the hex text to 4278190080, which the int cast
                        // wraps to -16777216, the signed ARGB value for opaque black. "ffffffff"
                        // becomes -1, opaque white.
                        pixels[y * width + x] = (int)Convert.ToInt64("ff000000", 16);
                    }
                    else
                    {
                        pixels[y * width + x] = (int)Convert.ToInt64("ffffffff", 16);
                    }
                }
            }

            Bitmap bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
            bitmap.SetPixels(pixels, 0, width, 0, 0, width, height);
            PrintCode(bitmap);
            TakeAction.ClearProcessData();
        }
        /// <summary>
        /// Decodes a base64 label image into a bitmap and prints it. .Result blocks the calling
        /// thread until decoding ends and wraps a decoding failure in an AggregateException, whose
        /// InnerException is what gets logged. Any caught error prints nothing.
        /// </summary>
        private void GenerateGIFPNGAndPrint(string pngBase64String)
        {
            //generate png and print
            try
            {
                byte[] imgBytes = Android.Util.Base64.Decode(pngBase64String, Android.Util.Base64Flags.Default);
                PrintCode(BitmapFactory.DecodeByteArrayAsync(imgBytes, 0, imgBytes.Length).Result);
            }
            catch (System.Exception e)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> GenerateGIFPNGAndPrint error: " + e.InnerException?.ToString());
            }
        }
        /// <summary>
        /// Wraps the bitmap in a one-item list and prints it under the tag
        /// "ConsolidatedReturnQRCodePrint". A null bitmap, as BitmapFactory gives for undecodable
        /// bytes, prints nothing.
        /// </summary>
        private void PrintCode(Bitmap bitmap)
        {
            if (bitmap == null) { return; }
            List<Bitmap> bcWithLpnLabel = new List<Bitmap>();
            if (bitmap != null)
            {
                bcWithLpnLabel.Add(bitmap);
                this.Print(Activity, "ConsolidatedReturnQRCodePrint", bcWithLpnLabel);
            }

        }
        /// <summary>
        /// Reads the RMA detail's DropOffType, uppercases it and parses it case-sensitively, so
        /// "mobile_dropoff" gives MOBILE_DROPOFF. A missing detail, or empty or unknown text, makes
        /// TryParse write default(DropOffType), replacing the CONSOLIDATED_RETURN start value. The
        /// item's ConsolidatedData, Response and ResponseData must be non-null.
        /// </summary>
        private DropOffType GetDropOffType(ScanDetails _scannedItem)
        {
            DropOffType dropType = DropOffType.CONSOLIDATED_RETURN;
            Enum.TryParse(_scannedItem.ConsolidatedData.Response.ResponseData.RMADetail != null &&
              !string.IsNullOrEmpty(_scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.DropOffType) ? _scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.DropOffType.ToUpper() : string.Empty, out dropType);
            return dropType;
        }
        /// <summary>
        /// Refreshes the sync-time text inside this fragment's root view through the base overload.
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(rootView);
        }
        /// <summary>
        /// Wraps a server response as an online ScanDetails stamped with the current time and
        /// appends it as the last session entry. It gets a Code128 barcode only when the response
        /// carries a tracking number. A null response adds nothing.
        /// </summary>
        private void AddPackageInCurrentSession( ConsolidateReturnResponse response=null)
        {
            if (response != null)
            {
                BarcodeBase _barcode = null;
                ConsolidationPrintData oSolmetorResponse = new ConsolidationPrintData()
                {
                    IsOffline = false,
                    Response = response
                };
                if (response != null && response.ResponseData != null && response.ResponseData.RMADetail != null &&
                    !string.IsNullOrEmpty(response.ResponseData.RMADetail.TrackingNumber))
                {
                    _barcode = new BarcodeBase(response.ResponseData.RMADetail.TrackingNumber,ScanModule.Consolidation,BarcodeType.Code128);
                    
                }
                ScanDetails package = new ScanDetails()
                {
                    ScanTime = DateTime.Now,
                    Barcode = _barcode,
                    ConsolidatedData = oSolmetorResponse,
                };
                // Any package already in the session with the same barcode, compared
                // case-insensitively, is dropped before the new one is appended, so a code appears
                // at most once and the re-validated entry becomes the last one. Entries without a
                // Barcode are not compared, and a new package whose Barcode stays null, when the
                // response carries no tracking number, removes nothing.
                processData.ConsolidationScannedPackagesListInCurrentSession.RemoveAll(x => package.Barcode != null && x.Barcode != null && x.Barcode.Code.ToUpper() == package.Barcode.Code.ToUpper());
                processData.ConsolidationScannedPackagesListInCurrentSession.Add(package);
            }
        }

        /// <summary>
        /// Reads the visible prelabel input, picked by the same device test as OnCreateView, and
        /// reports whether it holds any text. When it is empty, the click handler stops without
        /// showing a message.
        /// </summary>
        private bool ValidatePrelabelPPATNField()
        {
            string PrelabelTxt = string.Empty;
            if (!Utility.IsZebraDevice && !Utility.IsDeviceBelongsToBelretia() && Prelabel_ppatn_scanView != null)
            {
                PrelabelTxt = Prelabel_ppatn_scanView.GetText();
            }
            else
            {
                PrelabelTxt = Prelabel_ppatn_EditView.GetText();
            }
            if (string.IsNullOrEmpty(PrelabelTxt))
            {
                return false;
            }
            return true;
        }
    }
}
