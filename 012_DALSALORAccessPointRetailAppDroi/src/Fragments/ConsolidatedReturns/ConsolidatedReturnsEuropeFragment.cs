/*
 * Runs a two-field returns screen. The user enters an EATN mobile barcode and a prelabel PPATN,
 * then presses Add Another to link the pair and clear the form, or Done to link the last pair and
 * open the receipt screen. Input comes from one of two views per field, chosen by
 * Utility.IsZebraDevice. When the flag is false, ScanActivity is launched for a result; when it is
 * true, the field text goes to HomeActivity.HandleDecodeData. The public Update methods then write
 * scanned values back into the fields. All session state lives in the ProcessData object from
 * TakeAction: scanned, processed and receipt lists, linked PPATNs and the current scan type.
 * Outside demo mode, a worker thread sends the RMA_ACCEPTED call and, for Do-not-consolidate
 * pairs, a follow-up send-scan call; demo mode checks a local table of consolidated RMA details
 * instead.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using System.Threading;
using System.Globalization;
using DALSALOR.AccessPoint.RetailApp;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Manager;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using Android.Graphics;
using Android.Text;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using Microsoft.Practices.Unity;
using Exception = System.Exception;
using System.Linq;
using System.Threading.Tasks;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns
{
    /// <summary>
    /// Screen that pairs one EATN with one prelabel PPATN per entry. Pairs build up in processData
    /// until Done, or the OK choice in BackAction, hands them to the receipt screen, and OnDestroy
    /// clears the session.
    /// </summary>
    public class ConsolidatedReturnsEuropeFragment : BaseFragment
    {
        /// <summary>
        /// Root of the inflated layout. It is kept so OnResume and RefreshSyncTime can pass it to
        /// the base class sync-time helpers.
        /// </summary>
        View rootView;

        #region UI objects

        TextView mobileBarcodeTv;
        TextView trackingNoTv;
        /// <summary>
        /// Restyled on every Show_ToastMessage call and handed to CustomToastMessageHelper as the
        /// view that shows the toast text.
        /// </summary>
        TextView txtToastMessage;

        /// <summary>
        /// Each input has two views. The CustomOuterScanTextView pair is shown when
        /// Utility.IsZebraDevice is false and launches ScanActivity; the CustomScanZebra pair is
        /// shown when it is true and takes typed or decoded text. The setup methods hide the pair
        /// that does not match, and every method that reads or writes a field checks the same flag
        /// to pick the view.
        /// </summary>
        CustomOuterScanTextView MobileBarcodeScanView;
        CustomOuterScanTextView Prelabel_ppatn_scanView;

        CustomScanZebra Prelabel_ppatn_EditView;
        CustomScanZebra MobileBarcodeEditView;

        Button DoneBtn;
        Button AddAnotherBtn;
        /// <summary>
        /// Chooses between the two API branches in ProcessButtonClickAction and whether demo mode
        /// writes a local RMA detail. ResetAllTextFields unchecks it after each linked pair.
        /// </summary>
        CustomCheckBox DoNotConsolidateCheckBox;
        /// <summary>
        /// Shared session object taken from TakeAction in OnCreate, so no method may use it before
        /// then. It holds the scanned, processed, receipt and linked-PPATN lists plus
        /// ReturnsEuropeZebraScanType.
        /// </summary>
        ProcessData processData = null;
        #endregion

        #region Constants

        /// <summary>
        /// Debounce time shared by all four scan actions, so a tap on one field also blocks a quick
        /// tap on the other. A tap is ignored while less than mClickTimeDelay ms have passed since
        /// the last accepted one. Example: an accepted tap at elapsed 5000 ms; a tap at 5600 gives
        /// 600 &lt; 1000 and is dropped, one at 6100 gives 1100 and is accepted.
        /// </summary>
        long mLastClickTime = 0;
        long mClickTimeDelay = 1000;

        /// <summary>
        /// Prelabel PPATN waiting to be linked to the current EATN, stored upper-case. Only
        /// Update_PackageToLinkWithEatn assigns it. It feeds both API calls, the demo checks, the
        /// linked-PPATN list and the demo receipt entry.
        /// </summary>
        String PackageToLinkEatn;
        /// <summary>
        /// Created on the UI thread by the worker in ProcessButtonClickAction and dismissed from
        /// its result branches, each of which checks it for null first.
        /// </summary>
        CustomProgressDialog progressDialog;

        /// <summary>
        /// EATN being worked on. It is taken from processData.mEATNScanObj in OnCreate and replaced
        /// by UpdateMobileBarcodeForZebra. The methods below read the last entry of
        /// ConsolidationEATNListInCurrentSession rather than this field.
        /// </summary>
        EATNPackageDtls activeEATN;
        /// <summary>
        /// True until the first OnResume. Where Utility.IsZebraDevice is set, this limits
        /// LoadUIData to one run per fragment instance.
        /// </summary>
        private bool IsnewInstance;

        #endregion

        /// <summary>
        /// Binds the fragment to the shared session. If an EATN was scanned before this screen
        /// opened, it is appended to the session list so LoadUIData shows it. The list is not
        /// checked for that entry, so a second OnCreate with the same mEATNScanObj appends it
        /// again.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // processData is dereferenced on the next line, so GetProcessData must return an
            // instance here.
            processData = TakeAction.GetProcessData();
            activeEATN = processData.mEATNScanObj;
            if (activeEATN != null)
            {
                processData.ConsolidationEATNListInCurrentSession.Add(activeEATN);
            }
            IsnewInstance = true;
        }

        /// <summary>
        /// Inflates the layout, binds the views and wires the button and focus handlers, then sets
        /// up both scanner pairs. The setup calls come last because they show, hide and attach
        /// actions to views that must already be found.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            rootView = inflater.Inflate(Resource.Layout.ScanEurope_layout, container, false);
            /*Widget initialization */
            txtToastMessage = rootView.FindViewById<TextView>(Resource.Id.toast_message);
            trackingNoTv = rootView.FindViewById<CustomTextView>(Resource.Id.TrackingNumber);
            DoNotConsolidateCheckBox = rootView.FindViewById<CustomCheckBox>(Resource.Id.Donotconsolidate_checkBox);
            DoneBtn = rootView.FindViewById<CustomButton>(Resource.Id.BtnDone);
            DoneBtn.Click += DoneBtn_Click_Action;
            AddAnotherBtn = rootView.FindViewById<CustomButton>(Resource.Id.BtnAddAnother);
            AddAnotherBtn.Click += AddAnotherBtn_Click_Action;

            MobileBarcodeScanView = rootView.FindViewById<CustomOuterScanTextView>(Resource.Id.Mobile_tag_EATN_scan_outer);
            Prelabel_ppatn_scanView = rootView.FindViewById<CustomOuterScanTextView>(Resource.Id.Prelabel_ppatn_scan_outer);

            Prelabel_ppatn_EditView = rootView.FindViewById<CustomScanZebra>(Resource.Id.Prelabel_ppatn_scanZebra);
            MobileBarcodeEditView = rootView.FindViewById<CustomScanZebra>(Resource.Id.MobileBarcodeZebra);
            // The focus handlers switch the scanner device on and off with focus. They also record
            // in processData.ReturnsEuropeZebraScanType which field the next hardware scan belongs
            // to.
            MobileBarcodeEditView.OnFocusChanged += ScanMobileBarcode_OnFocusChanged;
            Prelabel_ppatn_EditView.OnFocusChanged += ScanGrayPolybagPreLblPakId_OnFocusChanged;
            //Set mobile barcode entry scanner
            SetUpMobileBarcodeScanner();

            //Set prelabel PPATN entry scanner
            SetUpPrelabelPPATNScanner();
            return rootView;
        }
        /// <summary>
        /// On gaining focus, enables the scanner device and marks the mobile-barcode field as the
        /// scan target; on losing focus, disables the device. The scan type is left alone on blur,
        /// so it keeps naming the last focused field.
        /// </summary>
        private void ScanMobileBarcode_OnFocusChanged(object sender, EventArgs e)
        {
            if (MobileBarcodeEditView.IsFocused)
            {
                ((HomeActivity)Activity).EnableScannerDevice();
                processData.ReturnsEuropeZebraScanType = ReturnsEuropeZebraScanTypeEnum.MobileBarCodeEatn;
            }
            else
            {
                ((HomeActivity)Activity).DisableScannerDevice();
            }
        }
        /// <summary>
        /// Same pattern as ScanMobileBarcode_OnFocusChanged for the prelabel field, with
        /// GreyPolybagPpatn as the scan target.
        /// </summary>
        private void ScanGrayPolybagPreLblPakId_OnFocusChanged(object sender, EventArgs e)
        {
            if (Prelabel_ppatn_EditView.IsFocused)
            {
                ((HomeActivity)Activity).EnableScannerDevice();
                processData.ReturnsEuropeZebraScanType = ReturnsEuropeZebraScanTypeEnum.GreyPolybagPpatn;
            }
            else
            {
                ((HomeActivity)Activity).DisableScannerDevice();
            }
        }
        #region Life Cycle Methods
        /// <summary>
        /// Disables the parent's scan button, refreshes the sync-time label and fills the fields
        /// from the session. Where Utility.IsZebraDevice is set, LoadUIData runs only on the first
        /// resume, because later scans reach the screen through UpdateMobileBarcodeForZebra, which
        /// reloads by itself. On other devices it runs on every resume, including the return from
        /// ScanActivity.
        /// </summary>
        public override void OnResume()
        {
            // Send Add/Scan button state info to parent activity
            TakeAction.EnableScanButton(false);

            SetTextForSyncTimer(rootView);

            if (Utility.IsZebraDevice)
            {
                if (IsnewInstance)
                {
                    LoadUIData();
                    IsnewInstance = false;
                }
            }
            else
            {
                LoadUIData();
            }
            //If mobile barcode camera scanning is not possible, scanner text will be disabled
            if (!Utility.IsZebraDevice && MobileBarcodeScanView != null)
            {
                // After loading, the camera mobile-barcode field stays locked until
                // ResetAllTextFields unlocks it for the next EATN.
                MobileBarcodeScanView.SetEnabled(false);
            }
            base.OnResume();
        }



        /// <summary>
        /// Clears the shared session when the fragment is destroyed, so none of the scanned,
        /// processed or receipt lists outlive this fragment instance.
        /// </summary>
        public override void OnDestroy()
        {
            //Clear all process data used for scanning operation at the end of fragment life cycle
            TakeAction.ClearProcessData();
            base.OnDestroy();
        }

        #endregion

        
        #region Private Methods

        /// <summary>
        /// Shows the last EATN in ConsolidationEATNListInCurrentSession: its barcode code goes to
        /// the mobile-barcode field and its first ppATN package's TrackingNo to trackingNoTv.
        /// Example: a list ending with an entry whose code is X2 and whose first package has
        /// TrackingNo T9 shows X2 and T9; an empty list shows two empty values. The last entry must
        /// have a non-null Barcode.
        /// </summary>
        private void LoadUIData()
        {
            string mobileBarcode = processData.ConsolidationEATNListInCurrentSession != null && processData.ConsolidationEATNListInCurrentSession.Count > 0 ? processData.ConsolidationEATNListInCurrentSession.LastOrDefault().Barcode.Code : string.Empty;
            // Besides writing the text, UpdateMobileBarcodePackage locks or unlocks fields and
            // buttons based on the device type and the current scan type.
            UpdateMobileBarcodePackage(mobileBarcode);
            // When the last EATN has no ppATN package, the tracking number shows empty.
            trackingNoTv.Text = processData.ConsolidationEATNListInCurrentSession != null && processData.ConsolidationEATNListInCurrentSession.Count > 0 ? processData.ConsolidationEATNListInCurrentSession.LastOrDefault().ppATNPackages?.FirstOrDefault()?.TrackingNo ?? string.Empty : string.Empty;
            // Runs after both values are written, so the focus change happens only once the EATN
            // is in place.
            SetZebraTextViewStatus();
        }

        /// <summary>
        /// Has an effect only when Utility.IsZebraDevice is set; on other devices both branches
        /// leave the fields alone. If the last scan targeted the mobile barcode, that field is
        /// locked and focus moves to the prelabel field. Otherwise the prelabel field is locked.
        /// </summary>
        private void SetZebraTextViewStatus()
        {
            if (processData.ReturnsEuropeZebraScanType == ReturnsEuropeZebraScanTypeEnum.MobileBarCodeEatn)
            {
                if (Utility.IsZebraDevice && MobileBarcodeEditView != null)
                {
                    MobileBarcodeEditView.SetEnabled(false);
                    if (Prelabel_ppatn_EditView != null)
                    {
                        Prelabel_ppatn_EditView.SetEnabled(true);
                        // Focus moves to the prelabel field so the entry after an EATN is the
                        // PPATN.
                        Prelabel_ppatn_EditView.SetFocus();
                    }
                }
            }
            else
            {
                if (Utility.IsZebraDevice && Prelabel_ppatn_EditView != null)
                {
                    Prelabel_ppatn_EditView.SetEnabled(false);
                }
            }
        }

        /// <summary>
        /// Setup prelabel PPATN scanner buttons
        /// </summary>
        private void SetUpPrelabelPPATNScanner()
        {
            // Camera path: shows the outer scan view, hides the edit view and opens ScanActivity
            // on tap. The bundle carries the flow flag, a title and the PPATNs already linked in
            // this session as a serialized string list.
            if (!Utility.IsZebraDevice && Prelabel_ppatn_scanView != null)
            {
                Prelabel_ppatn_scanView.Visibility = ViewStates.Visible;
                if (Prelabel_ppatn_EditView != null)
                {
                    Prelabel_ppatn_EditView.Visibility = ViewStates.Gone;
                }
                //Add click listener for prelabel PPATN scanner button
                Prelabel_ppatn_scanView.SetScanAction(
                (object SenderAlert, EventArgs Args) =>
                {
                    //Preventing Double Click
                    if (SystemClock.ElapsedRealtime() - mLastClickTime < mClickTimeDelay)
                    {
                        return;
                    }
                    mLastClickTime = SystemClock.ElapsedRealtime();

                    var intent = new Intent(Activity, typeof(ScanActivity));
                    Bundle bundle = new Bundle();
                    //Set identifier in scanning module for processing Consolidated Returns - 3 flow
                    bundle.PutBoolean("IS_RETURNS_PRELABEL_PPATN", true);
                    bundle.PutString("TITLE", Resources.GetString(Resource.String.scan_returns_msg));
                    // Serialized from ConsolidatedPrelabelPpatnPackageListInCurrentSession, which
                    // AddPreLabelPpatnPackageToProcessedList fills with upper-case values.
                    bundle.PutString("RETURNS_PRELABEL_PPATN_LIST", UtilityHelper.Serialize<List<string>>(processData.ConsolidatedPrelabelPpatnPackageListInCurrentSession));
                    intent.PutExtra("SCAN_BUNDLE", bundle);
                    // The request code comes back with the result: 19 for this PPATN scan and 20
                    // for the mobile-barcode scan. The launch goes through
                    // Activity.StartActivityForResult, so the activity receives the result, not
                    // this fragment.
                    int SCAN_PACK_SIZE_REQUEST = 19; // any Unique new Mag ID
                    Activity.StartActivityForResult(intent, SCAN_PACK_SIZE_REQUEST);
                });
            }
            else if (Utility.IsZebraDevice && Prelabel_ppatn_EditView != null)
            {
                // Device path: shows the edit view, hides the outer scan view and, on the scan
                // action, hands the field text to HomeActivity.HandleDecodeData.
                Prelabel_ppatn_EditView.Visibility = ViewStates.Visible;
                if (Prelabel_ppatn_scanView != null)
                {
                    Prelabel_ppatn_scanView.Visibility = ViewStates.Gone;
                }
                //Add click listener for prelabel PPATN scanner button
                Prelabel_ppatn_EditView.SetScanAction(
                (object SenderAlert, EventArgs Args) =>
                {
                    //Preventing Double Click
                    if (SystemClock.ElapsedRealtime() - mLastClickTime < mClickTimeDelay)
                    {
                        return;
                    }
                    mLastClickTime = SystemClock.ElapsedRealtime();
                    // Set before the hand-off, so ReturnsEuropeZebraScanType names this field
                    // while HandleDecodeData runs, even if focus was elsewhere.
                    processData.ReturnsEuropeZebraScanType = ReturnsEuropeZebraScanTypeEnum.GreyPolybagPpatn;
                    //Set identifier in scanning module for processing Consolidated Returns - 3 flow
                    ((HomeActivity)Activity).HandleDecodeData(Prelabel_ppatn_EditView.GetText(),false);
                });
            }
        }

        /// <summary>
        /// Setup mobile barcode scanner buttons
        /// </summary>
        private void SetUpMobileBarcodeScanner()
        {
            // The outer try covers only the setup. Exceptions from the tap handler are caught by
            // the inner try inside the lambda.
            try
            {
                if (!Utility.IsZebraDevice && MobileBarcodeScanView != null)
                {
                    MobileBarcodeScanView.Visibility = ViewStates.Visible;
                    if (MobileBarcodeEditView != null)
                    {
                        MobileBarcodeEditView.Visibility = ViewStates.Gone;
                    }
                    //Add click listener for mobile barcode scanner button
                    MobileBarcodeScanView.SetScanAction(
                    (object SenderAlert, EventArgs Args) =>
                    {
                        try
                        {
                            //Preventing Double Click
                            if (SystemClock.ElapsedRealtime() - mLastClickTime < mClickTimeDelay)
                            {
                                return;
                            }
                            mLastClickTime = SystemClock.ElapsedRealtime();

                            var intent = new Intent(Activity, typeof(ScanActivity));
                            Bundle bundle = new Bundle();
                            //Set identifier in scanning module for processing Consolidated Returns - 3 flow
                            bundle.PutBoolean("IS_RETURNS_EATN", true);
                            bundle.PutString("TITLE", Resources.GetString(Resource.String.scan_returns_msg));
                            // Starts empty, so a null processed list still sends an empty
                            // serialized list and the key is always present in this bundle.
                            List<string> RETURNS_PROCESSED_EATN_LIST = new List<string>();
                            if (processData.ProcessedConsolidationEATNPackagesInCurrentSession != null)
                            {
                                // Barcode codes are upper-cased before they are sent, and every
                                // processed entry must have a non-null Barcode for this
                                // projection.
                                RETURNS_PROCESSED_EATN_LIST = processData.ProcessedConsolidationEATNPackagesInCurrentSession.Select(x => x.Barcode.Code.ToUpper()).ToList();
                            }
                            bundle.PutString("RETURNS_PROCESSED_EATN_LIST", UtilityHelper.Serialize<List<string>>(RETURNS_PROCESSED_EATN_LIST));
                            
                            // The size is only logged at TRACE. It grows with the number of
                            // processed EATNs in the session, because their codes travel in the
                            // intent extras.
                            int byteCount = UtilityHelper.GetBundleSizeInBytes(bundle);
                            App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, new string[] { $"Bundle size passed to ScanActivity is {byteCount} bytes" });

                            intent.PutExtra("SCAN_BUNDLE", bundle);
                            int SCAN_PACK_SIZE_REQUEST = 20; // any Unique new Mag ID
                            // Request code 20 marks this as the mobile-barcode scan; the PPATN
                            // launch uses 19.
                            Activity.StartActivityForResult(intent, SCAN_PACK_SIZE_REQUEST);
                        }
                        catch (ActivityNotFoundException ex)
                        {
                            // Android raises ActivityNotFoundException when no activity matches
                            // the intent. Here it is logged the same way as any other failure, and
                            // the tap has no visible effect.
                            App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, new string[] { "ConsolidatedReturnsEuropeFragment-> MobileBarcodeScanView.SetScanAction" + ex.ToString() + ": " + ex.InnerException?.ToString() });
                        }
                        catch (Exception ex)
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, new string[] { "ConsolidatedReturnsEuropeFragment-> MobileBarcodeScanView.SetScanAction" + ex.ToString() + ": " + ex.InnerException?.ToString() });
                        }
                    });
                }
                else if (Utility.IsZebraDevice && MobileBarcodeEditView != null)
                {
                    // Device path for the mobile barcode, matching the prelabel setup. The edit
                    // view is shown and, on the scan action, the scan type is set to
                    // MobileBarCodeEatn before the text goes to HandleDecodeData.
                    MobileBarcodeEditView.Visibility = ViewStates.Visible;
                    if (MobileBarcodeScanView != null)
                    {
                        MobileBarcodeScanView.Visibility = ViewStates.Gone;
                    }
                    //Add click listener for mobile barcode scanner button
                    MobileBarcodeEditView.SetScanAction(
                    (object SenderAlert, EventArgs Args) =>
                    {
                        //Preventing Double Click
                        if (SystemClock.ElapsedRealtime() - mLastClickTime < mClickTimeDelay)
                        {
                            return;
                        }
                        mLastClickTime = SystemClock.ElapsedRealtime();
                        processData.ReturnsEuropeZebraScanType = ReturnsEuropeZebraScanTypeEnum.MobileBarCodeEatn;
                        //Set identifier in scanning module for processing Consolidated Returns - 3 flow
                        ((HomeActivity)Activity).HandleDecodeData(MobileBarcodeEditView.GetText(),false);
                    });
                }
            }
            catch (Exception ex)
            {
                // A setup failure is only logged; OnCreateView still returns the view.
                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, new string[] { "ConsolidatedReturnsEuropeFragment-> SetUpMobileBarcodeScanner" + ex.ToString() + ": " + ex.InnerException?.ToString() });
            }
        }

        /// <summary>
        /// Links the current EATN and PPATN and prepares for another pair. Both fields must be
        /// filled, and each empty one gives its own alert. In demo mode the pair is checked and
        /// recorded locally with no API call; otherwise ProcessButtonClickAction runs with
        /// ADD_ANOTHER.
        /// </summary>
        private void AddAnotherBtn_Click_Action(object sender, EventArgs e)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, new string[] { "Add Another button clicked" });
            //Check for values in text fields
            if (!ValidateEatnMobileBarcodeField())
            {
                // The EATN field is checked first, so with both fields empty only the EATN alert
                // appears.
                Activity.RunOnUiThread(() =>
                {
                    CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                    AlertDialog.SetupTitle(Resources.GetString(Resource.String.alert));
                    AlertDialog.SetupMessage(Resources.GetString(Resource.String.eatn_mob_barcode_required_err));
                    AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.ok), (object senderAlert, EventArgs args) =>
                    {
                        AlertDialog.Dismiss();
                    });
                    AlertDialog.Create();
                    AlertDialog.Show();

                });
            }
            else if (!ValidatePrelabelPPATNField())
            {
                Activity.RunOnUiThread(() =>
                {
                    CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                    AlertDialog.SetupTitle(Resources.GetString(Resource.String.alert));
                    AlertDialog.SetupMessage(Resources.GetString(Resource.String.err_msg_prelabel_ppatn_empty));
                    AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.ok), (object senderAlert, EventArgs args) =>
                    {
                        AlertDialog.Dismiss();
                    });
                    AlertDialog.Create();
                    AlertDialog.Show();

                });
            }
            else if (App.IsDemoRunning)
            {
                // Each demo check shows its own alert when it finds the value already
                // consolidated. It also returns false without an alert when the value is missing
                // or the lookup throws, and the click then ends with no message.
                if (!CheckPreProcessedEatnInDemoMode())
                {
                    return;
                }
                if (!CheckPreProcessedPolybagInDemoMode())
                {
                    return;
                }

                // The toast is shown before the lists are updated; nothing after it reports
                // failure to the user.
                Show_ToastMessage(Resources.GetString(Resource.String.package_linked_message));
                // DoneBtn_Click_Action and BackAction check the processed list to decide whether
                // any pairs are waiting for the receipt screen.
                if (processData.ConsolidationEATNListInCurrentSession != null && processData.ConsolidationEATNListInCurrentSession.Count > 0)
                {
                    //Add processed package to the list not trigger any API call.  This will also update processed list UI in fragment
                    AddPackageToProcessedList(processData.ConsolidationEATNListInCurrentSession.LastOrDefault());
                }               
                //Add prelabel ppatn package to the processed list not trigger any API call. This will also update polybag UI in fragment
                AddPreLabelPpatnPackageToProcessedList(PackageToLinkEatn);

                // Only pairs with the checkbox unchecked get a local RMA detail, built from the
                // EATN code, the PPATN and the tracking-number label text.
                if (!DoNotConsolidateCheckBox.Checked)
                {
                    IConsolidationManager consolidationManager = App.Container.Resolve<IConsolidationManager>();
                    // CheckPreProcessedPolybagInDemoMode has already returned false for a blank
                    // PackageToLinkEatn, so this check on it always passes here; the manager and
                    // last-EATN checks remain.
                    if (consolidationManager != null && processData.ConsolidationEATNListInCurrentSession.LastOrDefault() != null && !string.IsNullOrWhiteSpace(PackageToLinkEatn))
                    {
                        consolidationManager.AddRMADetailForConsolidatedEatnInDemoMode(processData.ConsolidationEATNListInCurrentSession.LastOrDefault().Barcode.Code, PackageToLinkEatn, trackingNoTv.Text);
                    }
                }
                //Reset fields
                ResetAllTextFields();

                if (!Utility.IsZebraDevice && MobileBarcodeScanView != null)
                {
                    MobileBarcodeScanView.SetEnabled(true);
                }
                else if (Utility.IsZebraDevice && MobileBarcodeEditView != null)
                {
                    MobileBarcodeEditView.SetEnabled(true);
                }
            }
            else
            {
                ProcessButtonClickAction(ButtonAction.ADD_ANOTHER);
            }
        }
        /// <summary>
        /// Finishes the session. With both fields empty, it opens the receipt screen if any pair
        /// was processed, and shows an alert otherwise. With only the PPATN missing, it shows an
        /// alert. Otherwise the last pair is linked, through the demo path or
        /// ProcessButtonClickAction with DONE, before the screen moves on.
        /// </summary>
        private void DoneBtn_Click_Action(object sender, EventArgs e)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, new string[] { "Done button clicked" });
            //Check for values in text fields
            if (!ValidateEatnMobileBarcodeField() && !ValidatePrelabelPPATNField())
            {
                // There is nothing to link now, but earlier pairs exist. A background sync starts
                // and navigation follows at once, without the toast and delay used after a fresh
                // link.
                if (processData.ProcessedConsolidationEATNPackagesInCurrentSession.Count > 0)
                {
                    PerformIncrementalSync();

                    // Set before navigating, as on the API success routes.
                    Utility.IsCloseBagAlertCheckRequired = true;
                    NavigateToReceiptScreen();
                    return;
                }
                Activity.RunOnUiThread(() =>
                {
                    CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                    AlertDialog.SetupTitle(Resources.GetString(Resource.String.alert));
                    AlertDialog.SetupMessage(Resources.GetString(Resource.String.eatn_mob_barcode_required_err));
                    AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.ok), (object senderAlert, EventArgs args) =>
                    {
                        AlertDialog.Dismiss();
                    });
                    AlertDialog.Create();
                    AlertDialog.Show();
                });
            }
            else if (ValidateEatnMobileBarcodeField() && !ValidatePrelabelPPATNField())
            {
                Activity.RunOnUiThread(() =>
                {
                    CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                    AlertDialog.SetupTitle(Resources.GetString(Resource.String.alert));
                    AlertDialog.SetupMessage(Resources.GetString(Resource.String.err_msg_prelabel_ppatn_empty));
                    AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.ok), (object senderAlert, EventArgs args) =>
                    {
                        AlertDialog.Dismiss();
                    });
                    AlertDialog.Create();
                    AlertDialog.Show();
                });
            }
            else if (App.IsDemoRunning)
            {
                // Same demo checks as Add Another. A false result ends the click, with an alert
                // only when a duplicate was found.
                if (!CheckPreProcessedEatnInDemoMode())
                {
                    return;
                }
                if (!CheckPreProcessedPolybagInDemoMode())
                {
                    return;
                }
                Activity.RunOnUiThread(() =>
                {
                    Show_ToastMessage(Resources.GetString(Resource.String.scan_success_message));
                });
                // The local RMA detail is written on a worker task, then the 3-second wait runs
                // before the continuation opens the receipt screen.
                System.Threading.Tasks.Task.Run(async () =>
                {
                    if (!DoNotConsolidateCheckBox.Checked)
                    {
                        IConsolidationManager consolidationManager = App.Container.Resolve<IConsolidationManager>();
                        if (consolidationManager != null && processData.ConsolidationEATNListInCurrentSession.LastOrDefault() != null && !string.IsNullOrWhiteSpace(PackageToLinkEatn))
                        {
                            consolidationManager.AddRMADetailForConsolidatedEatnInDemoMode(processData.ConsolidationEATNListInCurrentSession.LastOrDefault().Barcode.Code, PackageToLinkEatn, trackingNoTv.Text);
                        }
                    }
                    await Delay(3000);//3 seconds delay to show up Toast message
                }).ContinueWith(x =>
                {
                    NavigateToReceiptScreen();
                });
            }
            else
            {
                ProcessButtonClickAction(ButtonAction.DONE);
            }
        }
        /// <summary>
        /// To process API request
        /// </summary>
        /// <param name="buttonAction"></param>
        /// <returns></returns>
        private void ProcessButtonClickAction(ButtonAction buttonAction)
        {
            // Live path for both buttons. With no network, or no INetworkHelper, nothing happens
            // and no message is shown. Otherwise the pressed button is disabled and a worker
            // thread runs the API calls, posting UI changes back with RunOnUiThread. The failure
            // branches that show an alert re-enable the button. After a successful Add Another,
            // the button stays disabled until UpdateMobileBarcodePackage or
            // Update_PackageToLinkWithEatn enables it.
            INetworkHelper networkHelper = App.Container.Resolve<INetworkHelper>();
            if (networkHelper != null && networkHelper.IsNetworkAvailable())
            {
                if (buttonAction == ButtonAction.DONE)
                {
                    DoneBtn.Enabled = false;
                }
                else if (buttonAction == ButtonAction.ADD_ANOTHER)
                {
                    AddAnotherBtn.Enabled = false;
                }
                new Thread(() =>
                {
                    ConsolidateReturnResponse acceptResponse = null;
                    IConsolidationManager consolidationManager = App.Container.Resolve<IConsolidationManager>();
                    if (consolidationManager != null)
                    {
                        // The pair being linked is the last scanned EATN plus PackageToLinkEatn.
                        EATNPackageDtls processedEATNPackage = processData.ConsolidationEATNListInCurrentSession.LastOrDefault();
                        // The tracking number is the first ppATN package's TrackingNo, trimmed and
                        // upper-cased; for example ' t9 ' becomes 'T9'. With no packages it is
                        // empty, and the worker only logs: no call is made and no progress dialog
                        // appears.
                        string trackingNo = processedEATNPackage != null && processedEATNPackage.ppATNPackages != null && processedEATNPackage.ppATNPackages.Count > 0 ? processedEATNPackage.ppATNPackages[0].TrackingNo.Trim().ToUpper() : string.Empty;
                        if (!string.IsNullOrEmpty(trackingNo))
                        {
                            // The dialog is posted to the UI thread while the worker goes straight
                            // on to the blocking API call.
                            Activity.RunOnUiThread(() =>
                            {
                                progressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.progress_msg));
                                progressDialog.Show();
                            });

                            // Consolidate branch: RMA_ACCEPTED is sent with the EATN code, sort
                            // type EATN and a false flag. The Do-not-consolidate branch sends sort
                            // type Returns with a true flag and adds a send-scan call.
                            if (!DoNotConsolidateCheckBox.Checked)
                            {
                                // A missing Barcode gives an empty code here.
                                string eatnBarcode = processedEATNPackage != null && processedEATNPackage.Barcode != null ? processedEATNPackage.Barcode.Code : string.Empty;
                                // The call runs on this worker thread, and its return value is
                                // used directly, either a response or null. PackageToLinkEatn is
                                // sent trimmed and upper-cased as the last argument.
                                acceptResponse = consolidationManager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.RMA_ACCEPTED, null,
                                                                                                           trackingNo, false,
                                                                                                           eatnBarcode.Trim().ToUpper(), CartonSortType.EATN.ToString(), false,
                                                                                                           null, 0, null, null, PackageToLinkEatn.Trim().ToUpper());

                                // A null response only dismisses the dialog and ends the worker;
                                // no alert is shown.
                                if (acceptResponse == null)
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, new string[] { "ConsolidatedReturnsEuropeFragment-> RMA_ACCEPT response is null" });
                                    Activity.RunOnUiThread(() =>
                                    {
                                        if (progressDialog != null)
                                        {
                                            progressDialog.Dismiss();
                                        }
                                    });
                                    return;
                                }
                                if (acceptResponse.IsSuccessResponse)
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.TRACE,new string[]{ "ConsolidatedReturnsEuropeFragment-> RMA_ACCEPT call is success"});
                                    // Recording the EATN as processed lets a later Done with empty
                                    // fields, or BackAction, offer the receipt screen.
                                    AddPackageToProcessedList(processedEATNPackage);

                                    // For consolidated pairs the receipt entry carries the EATN
                                    // code as RmaNumber and an empty tracking number. The
                                    // Do-not-consolidate branch does the reverse.
                                    ReceiptTrackingNumber receipttracking = new ReceiptTrackingNumber();
                                    receipttracking.TrackingNumber = string.Empty;
                                    receipttracking.RmaNumber = processedEATNPackage.Barcode.Code;
                                    AddPackageToReceiptList(receipttracking);

                                    //To verify whether closeIndicator is true and trigger camera icon to be shown.
                                    CheckCloseBagIconToShow(acceptResponse);
                                    //Save CartonStatus in DB
                                    if (acceptResponse != null && acceptResponse.ResponseData != null && acceptResponse.ResponseData.CartonStatus != null)
                                    {
                                        // Passes the response's carton status list to the manager
                                        // to be stored, when the response has one.
                                        consolidationManager.UpdateCartonStatusInfoInDatabase(acceptResponse.ResponseData.CartonStatus);
                                    }

                                    Activity.RunOnUiThread(() =>
                                    {
                                        if (progressDialog != null)
                                        {
                                            progressDialog.Dismiss();
                                        }
                                    });

                                    // DONE: starts a background sync, shows the success toast,
                                    // waits 3 seconds, then sets the close-bag alert flag and
                                    // opens the receipt screen. ADD_ANOTHER: records the PPATN as
                                    // linked, shows the linked toast and clears the form for the
                                    // next pair.
                                    if (buttonAction == ButtonAction.DONE)
                                    {
                                        PerformIncrementalSync();
                                        Activity.RunOnUiThread(() =>
                                        {
                                            Show_ToastMessage(Resources.GetString(Resource.String.scan_success_message));
                                        });
                                        System.Threading.Tasks.Task.Run(async () =>
                                        {
                                            await Delay(3000);//3 seconds delay to show up Toast message
                                        }).ContinueWith(x =>
                                        {
                                            Utility.IsCloseBagAlertCheckRequired = true;
                                            NavigateToReceiptScreen();
                                        });
                                    }
                                    else if (buttonAction == ButtonAction.ADD_ANOTHER)
                                    {
                                        // The PPATN is recorded on the worker before the UI reset
                                        // is posted, so the next ScanActivity launch already sees
                                        // it in RETURNS_PRELABEL_PPATN_LIST.
                                        AddPreLabelPpatnPackageToProcessedList(PackageToLinkEatn);
                                        Activity.RunOnUiThread(() =>
                                        {
                                            Show_ToastMessage(Resources.GetString(Resource.String.package_linked_message));
                                            //reset all textfield
                                            ResetAllTextFields();
                                        });
                                    }
                                }
                                else
                                {
                                    // Failure: the dialog is dismissed, the pressed button is
                                    // re-enabled and an alert is built from the error code. The
                                    // fields keep their values, so the user can press again.
                                    App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, new string[] { "ConsolidatedReturnsEuropeFragment-> RMA_ACCEPT call failed due to error: " + acceptResponse.ErrorCode + "-" + acceptResponse.ErrorMessage });

                                    Activity.RunOnUiThread(() =>
                                    {
                                        if (progressDialog != null)
                                        {
                                            progressDialog.Dismiss();
                                        }
                                        if (buttonAction == ButtonAction.DONE)
                                        {
                                            DoneBtn.Enabled = true;
                                        }
                                        else if (buttonAction == ButtonAction.ADD_ANOTHER)
                                        {
                                            AddAnotherBtn.Enabled = true;
                                        }
                                        // A message mapped from the error code is preferred. When
                                        // none exists, the raw message is shown with the code in
                                        // brackets; for example, message M with code C gives
                                        // M[ERRORCODE-text C].
                                        string errorMessage = UtilityHelper.GetCustomizedErrorMessageForReturnsMgmt(acceptResponse.ErrorCode, Activity.Resources);

                                        if (string.IsNullOrEmpty(errorMessage))
                                        {
                                            errorMessage = $"{acceptResponse.ErrorMessage}[{Resources.GetString(Resource.String.ERRORCODE)} {acceptResponse.ErrorCode}]";
                                        }

                                        CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                                        AlertDialog.SetupTitle(Resources.GetString(Resource.String.alert));
                                        AlertDialog.SetupMessage(errorMessage);
                                        AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.ok), (object senderAlert, EventArgs args) =>
                                        {
                                            AlertDialog.Dismiss();
                                        });
                                        AlertDialog.Create();
                                        AlertDialog.Show();
                                    });
                                }
                            }
                            else if (DoNotConsolidateCheckBox.Checked)
                            {
                                // Do-not-consolidate: the same call with sort type Returns and a
                                // true flag. Barcode is dereferenced directly here, so the last
                                // EATN must have one.
                                acceptResponse = consolidationManager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.RMA_ACCEPTED, null,
                                                                                                              trackingNo, false,
                                                                                                              processedEATNPackage.Barcode.Code.Trim().ToUpper(), CartonSortType.Returns.ToString(), true,
                                                                                                              null, 0, null, null, PackageToLinkEatn.Trim().ToUpper());

                                // As in the consolidate branch, a null response dismisses the
                                // dialog and ends the worker without an alert.
                                if (acceptResponse == null)
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, new string[] { "ConsolidatedReturnsEuropeFragment-> RMA_ACCEPT response is null" });

                                    Activity.RunOnUiThread(() =>
                                    {
                                        if (progressDialog != null)
                                        {
                                            progressDialog.Dismiss();
                                        }
                                    });
                                    return;
                                }
                                if (acceptResponse.IsSuccessResponse)
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, new string[] { "ConsolidatedReturnsEuropeFragment-> RMA_ACCEPT call is success" });

                                    AddPackageToProcessedList(processedEATNPackage);

                                    // Receipt entry keyed by the ppATN tracking number, with an
                                    // empty RmaNumber.
                                    ReceiptTrackingNumber receipttracking = new ReceiptTrackingNumber();
                                    receipttracking.TrackingNumber = trackingNo;
                                    receipttracking.RmaNumber = string.Empty;
                                    AddPackageToReceiptList(receipttracking);

                                    //To verify whether closeIndicator is true and trigger camera icon to be shown.
                                    CheckCloseBagIconToShow(acceptResponse);

                                    // For Add Another, the PPATN is recorded and the form cleared
                                    // as soon as the accept succeeds, before the send-scan call. A
                                    // later send-scan failure does not restore the fields.
                                    if (buttonAction != ButtonAction.DONE)
                                    {
                                        if (buttonAction == ButtonAction.ADD_ANOTHER)
                                        {
                                            AddPreLabelPpatnPackageToProcessedList(PackageToLinkEatn);
                                            Activity.RunOnUiThread(() =>
                                            {
                                                //reset all textfield
                                                ResetAllTextFields();
                                            });
                                        }
                                    }

                                    // The send-scan call gets the PPATN as a one-item tracking
                                    // list, the event name SHIPPER_DROP_OFF, the upper-cased EATN
                                    // code and the EATN package itself.
                                    List<string> trackingList = new List<string>();
                                    trackingList.Add(PackageToLinkEatn);

                                    SendScanResponse scanResponse = consolidationManager.TriggerSendScanAPICall(trackingNo, "SHIPPER_DROP_OFF", processedEATNPackage.Barcode.Code.Trim().ToUpper(), trackingList, processedEATNPackage);

                                    // A null send-scan response stores an online record with
                                    // AcceptStatus true and ScanStatus false through
                                    // SaveOnlineConsolidatedItemInDB. The worker then ends after
                                    // dismissing the dialog, without an alert.
                                    if (scanResponse == null)
                                    {
                                        App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, new string[] { "ConsolidatedReturnsEuropeFragment-> SEND SCAN EVENT call- response is null" });

                                        Activity.RunOnUiThread(() =>
                                        {
                                            if (progressDialog != null)
                                            {
                                                progressDialog.Dismiss();
                                            }
                                        });
                                        consolidationManager.SaveOnlineConsolidatedItemInDB(CreateOnlineRecord(trackingNo, true, false));
                                        return;
                                    }
                                    // Success: the dialog is dismissed and, if the response has a
                                    // scheduled pickup date, it is shown in an alert. DONE or
                                    // ADD_ANOTHER then finishes as in the consolidate branch,
                                    // except that the PPATN was already recorded above.
                                    if (scanResponse.IsSuccessResponse)
                                    {
                                        App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, new string[] { "ConsolidatedReturnsEuropeFragment-> SEND SCAN EVENT call is success" });

                                        //The schedule pick up date will be displayed as a pop up after scan accept is successful

                                        Activity.RunOnUiThread(() =>
                                        {
                                            if (progressDialog != null)
                                            {
                                                progressDialog.Dismiss();
                                            }
                                            if (scanResponse.Response != null && (!string.IsNullOrEmpty(scanResponse.Response.ScheduledPickupDate)))
                                            {
                                                try
                                                {
                                                    // The value must match MM/dd/yyyy HH:mm:ss exactly.
                                                    // Any other value gives null, which formats as an
                                                    // empty string, so the alert still appears but with
                                                    // no date.
                                                    DateTime? date1 = DateTime.TryParseExact(scanResponse.Response.ScheduledPickupDate, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result) ? result : (DateTime?)null;
                                                    // String interpolation formats with the current
                                                    // culture, so the month abbreviation from the MMM
                                                    // pattern follows the device language.
                                                    var formattedDate1 = $"{date1:dd MMM yyyy}";
                                                    string datePickUpMsg = Resources.GetString(Resource.String.schedule_pick_up_msg) + " " + Resources.GetString(Resource.String.on) + formattedDate1;
                                                    CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                                                    mAlertDialog.SetupTitle(Resources.GetString(Resource.String.alert));
                                                    mAlertDialog.SetupMessage(datePickUpMsg);
                                                    mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.ok), (object sender, EventArgs argmts) =>
                                                    {
                                                        mAlertDialog.Dismiss();
                                                        App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, new string[] { " Pick up date 'OK' clicked" });
                                                    });
                                                    mAlertDialog.Create();
                                                    mAlertDialog.Show();
                                                }
                                                catch (System.Exception Exc)
                                                {
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, new string[] { "Failed to show pick up date. " + Exc.ToString() });
                                                }
                                            }
                                        });

                                        // Same endings as the consolidate branch; for ADD_ANOTHER
                                        // only the toast is left, since recording and reset were
                                        // done after the accept.
                                        if (buttonAction == ButtonAction.DONE)
                                        {
                                            PerformIncrementalSync();
                                            Activity.RunOnUiThread(() =>
                                            {
                                                Show_ToastMessage(Resources.GetString(Resource.String.scan_success_message));
                                            });
                                            System.Threading.Tasks.Task.Run(async () =>
                                            {
                                                await Delay(3000);//3 seconds delay to show up Toast message
                                            }).ContinueWith(x =>
                                            {
                                                Utility.IsCloseBagAlertCheckRequired = true;
                                                NavigateToReceiptScreen();
                                            });
                                        }
                                        else if (buttonAction == ButtonAction.ADD_ANOTHER)
                                        {
                                            Activity.RunOnUiThread(() =>
                                            {
                                                Show_ToastMessage(Resources.GetString(Resource.String.package_linked_message));
                                            });
                                        }
                                    }
                                    else
                                    {
                                        // Send-scan failed: the pressed button is re-enabled, then
                                        // the error code decides whether this counts as a failure.
                                        App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, new string[] { "ConsolidatedReturnsEuropeFragment-> SEND SCAN EVENT call failed. Saving data in Online DB" });

                                        if (buttonAction == ButtonAction.DONE)
                                        {
                                            Activity.RunOnUiThread(() =>
                                            {
                                                DoneBtn.Enabled = true;
                                            });
                                        }
                                        else if (buttonAction == ButtonAction.ADD_ANOTHER)
                                        {
                                            Activity.RunOnUiThread(() =>
                                            {
                                                AddAnotherBtn.Enabled = true;
                                            });
                                        }
                                        // Note: error code "70022" denotes that the request package record already exists and hence no further action is required
                                        // Hence, code for online sync is checking for 70022 as a success scenario.
                                        if (!scanResponse.ErrorCode.Equals("70022"))
                                        {
                                            // Any code other than 70022 stores the online record
                                            // as in the null case and shows the mapped or raw
                                            // error alert.
                                            consolidationManager.SaveOnlineConsolidatedItemInDB(CreateOnlineRecord(trackingNo, true, false));

                                            Activity.RunOnUiThread(() =>
                                            {
                                                if (progressDialog != null)
                                                {
                                                    progressDialog.Dismiss();
                                                }
                                                DoneBtn.Enabled = true;
                                                string errorMessage = UtilityHelper.GetCustomizedErrorMessageForReturnsMgmt(scanResponse.ErrorCode, Activity.Resources);

                                                if (string.IsNullOrEmpty(errorMessage))
                                                {
                                                    errorMessage = $"{scanResponse.ErrorMessage}[{Resources.GetString(Resource.String.ERRORCODE)} {scanResponse.ErrorCode}]";
                                                }

                                                CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                                                AlertDialog.SetupTitle(Resources.GetString(Resource.String.alert));
                                                AlertDialog.SetupMessage(errorMessage);
                                                AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.ok), (object senderAlert, EventArgs args) =>
                                                {
                                                    AlertDialog.Dismiss();
                                                });
                                                AlertDialog.Create();
                                                AlertDialog.Show();
                                            });
                                        }
                                        else
                                        {
                                            // Code 70022 ends the same way as a successful
                                            // send-scan, minus the pickup-date alert, and no
                                            // online record is stored.
                                            App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, new string[] { "ConsolidatedReturnsEuropeFragment-> SEND SCAN EVENT call failed, BUT with Error code: 70022. Not saving in DB. Considering it as a success and hence NOT retrying" });
                                            if (buttonAction == ButtonAction.DONE)
                                            {
                                                PerformIncrementalSync();
                                                Activity.RunOnUiThread(() =>
                                                {
                                                    Show_ToastMessage(Resources.GetString(Resource.String.scan_success_message));
                                                });
                                                System.Threading.Tasks.Task.Run(async () =>
                                                {
                                                    await Delay(3000);//3 seconds delay to show up Toast message
                                                }).ContinueWith(x =>
                                                {
                                                    Utility.IsCloseBagAlertCheckRequired = true;
                                                    NavigateToReceiptScreen();
                                                });
                                            }
                                            else if (buttonAction == ButtonAction.ADD_ANOTHER)
                                            {
                                                Activity.RunOnUiThread(() =>
                                                {
                                                    Show_ToastMessage(Resources.GetString(Resource.String.package_linked_message));
                                                });
                                            }
                                        }
                                        Activity.RunOnUiThread(() =>
                                        {
                                            if (progressDialog != null)
                                            {
                                                progressDialog.Dismiss();
                                            }
                                        });
                                    }
                                }
                                else
                                {
                                    // Accept failed in the Do-not-consolidate branch. No send-scan
                                    // is attempted, no online record is stored, and the alert uses
                                    // the accept error code and message.
                                    App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, new string[] { "ConsolidatedReturnsEuropeFragment-> RMA_ACCEPT call failed due to error: " + acceptResponse.ErrorCode + "-" + acceptResponse.ErrorMessage });

                                    if (buttonAction == ButtonAction.DONE)
                                    {
                                        Activity.RunOnUiThread(() =>
                                        {
                                            DoneBtn.Enabled = true;
                                        });
                                    }
                                    else if (buttonAction == ButtonAction.ADD_ANOTHER)
                                    {
                                        Activity.RunOnUiThread(() =>
                                        {
                                            AddAnotherBtn.Enabled = true;
                                        });
                                    }

                                    Activity.RunOnUiThread(() =>
                                    {
                                        if (progressDialog != null)
                                        {
                                            progressDialog.Dismiss();
                                        }
                                        DoneBtn.Enabled = true;

                                        string errorMessage = UtilityHelper.GetCustomizedErrorMessageForReturnsMgmt(acceptResponse.ErrorCode, Activity.Resources);

                                        if (string.IsNullOrEmpty(errorMessage))
                                        {
                                            errorMessage = $"{acceptResponse.ErrorMessage}[{Resources.GetString(Resource.String.ERRORCODE)} {acceptResponse.ErrorCode}]";
                                        }

                                        CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                                        AlertDialog.SetupTitle(Resources.GetString(Resource.String.alert));
                                        AlertDialog.SetupMessage(errorMessage);
                                        AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.ok), (object senderAlert, EventArgs args) =>
                                        {
                                            AlertDialog.Dismiss();
                                        });
                                        AlertDialog.Create();
                                        AlertDialog.Show();
                                    });
                                }
                            }
                        }
                        else
                        {
                            // With no tracking number the worker only logs; no progress dialog was
                            // shown and no call was made.
                            App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, new string[] { "ConsolidatedReturnsEuropeFragment-> RMA_ACCEPT call :tracking number is null " });
                        }
                    }
                    else
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, new string[] { "ConsolidatedReturnsEuropeFragment-> RMA_ACCEPT call :consolidationManager is null " });
                    }
                }).Start();
            }
        }
        /// <summary>
        /// Validate prelabel PPATN scanning field
        /// Return true : if prelabel PPATN text is not empty
        /// Return false : if prelabel PPATN text is empty
        /// </summary>
        /// <returns></returns>
        private bool ValidatePrelabelPPATNField()
        {
            // Reads the PPATN text from the view that matches Utility.IsZebraDevice; a missing
            // view counts as empty. The test is IsNullOrEmpty, so a value of spaces counts as
            // filled, and upper-casing does not affect the result.
            string mobilebarcodePpatnValue = string.Empty;
            if (!Utility.IsZebraDevice)
            {
                if (Prelabel_ppatn_scanView != null)
                {
                    mobilebarcodePpatnValue = Prelabel_ppatn_scanView.GetText().ToUpper();
                }
            }
            else if (Utility.IsZebraDevice)
            {
                if (Prelabel_ppatn_EditView != null)
                {
                    mobilebarcodePpatnValue = Prelabel_ppatn_EditView.GetText().ToUpper();
                }
            }

            //For Prelabel case : Eatn mobile barcode as well as Prelabel PPATN is mandatory
            if (string.IsNullOrEmpty(mobilebarcodePpatnValue))
            {
                //Text field is empty, return false
                return false;
            }

            return true;
        }

        private bool ValidateEatnMobileBarcodeField()
        {
            // Same rule for the mobile-barcode field, read without upper-casing.
            string mobilebarcodeValue = string.Empty;
            if (!Utility.IsZebraDevice)
            {
                if (MobileBarcodeScanView != null)
                {
                    mobilebarcodeValue = MobileBarcodeScanView.GetText();
                }
            }
            else if (Utility.IsZebraDevice)
            {
                if (MobileBarcodeEditView != null)
                {
                    mobilebarcodeValue = MobileBarcodeEditView.GetText();
                }
            }

            //For Prelabel case : Eatn mobile barcode as well as Prelabel PPATN is mandatory
            if (string.IsNullOrEmpty(mobilebarcodeValue))
            {
                //Text field is empty, return false
                return false;
            }

            return true;
        }

        /// <summary>
        /// Populating pre label value into package
        /// </summary>
        /// <param name="package"></param>
        public void Update_PackageToLinkWithEatn(string package)
        {
            // Receives the scanned PPATN, which must be non-null. The stored value is upper-cased
            // while the field shows the text as given: 'ab1' is stored as 'AB1' but displayed as
            // 'ab1'.
            PackageToLinkEatn = package.ToUpper();
            if (!Utility.IsZebraDevice)
            {
                if (Prelabel_ppatn_scanView != null)
                {
                    Prelabel_ppatn_scanView.SetText(package);
                }
            }
            else if (Utility.IsZebraDevice)
            {
                if (Prelabel_ppatn_EditView != null)
                {
                    Prelabel_ppatn_EditView.SetText(package);
                    // On the device path, the field is locked and both buttons are enabled. This
                    // undoes the disable that UpdateMobileBarcodePackage applied when the EATN
                    // arrived.
                    Prelabel_ppatn_EditView.SetEnabled(false);
                    AddAnotherBtn.Enabled = true;
                    DoneBtn.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Updating activity from parent view
        /// Mobile barcode is written into mobile barcode textfield
        /// </summary>
        /// <param name="package"></param>
        private void UpdateMobileBarcodePackage(string package)
        {
            // Camera path: the EATN field is filled and locked, and the PPATN field and Add
            // Another are unlocked. Device path: only while the scan type is MobileBarCodeEatn,
            // the field is filled and both buttons disabled until a PPATN arrives through
            // Update_PackageToLinkWithEatn.
            if (!Utility.IsZebraDevice)
            {
                if (MobileBarcodeScanView != null)
                {
                    //Update IMpb text field
                    MobileBarcodeScanView.SetText(package);
                    MobileBarcodeScanView.SetEnabled(false);
                }

                if (Prelabel_ppatn_scanView != null)
                {
                    Prelabel_ppatn_scanView.SetEnabled(true);
                }
                AddAnotherBtn.Enabled = true;
            }
            else if (Utility.IsZebraDevice && MobileBarcodeEditView != null && processData.ReturnsEuropeZebraScanType == ReturnsEuropeZebraScanTypeEnum.MobileBarCodeEatn)
            {
                MobileBarcodeEditView.SetText(package);
                AddAnotherBtn.Enabled = false;
                DoneBtn.Enabled = false;
            }
        }

        /// <summary>
        /// To pass the mobile no barcode done in the home activity Barcode method from EATN input page
        /// </summary>
        /// <param name="package"></param>
        public void UpdateMobileBarcodeForZebra(EATNPackageDtls package)
        {
            // Adds a scanned EATN to the session list when it has a barcode code. A package
            // without one still becomes activeEATN but is not listed. On the device path the UI
            // reloads at once; on the camera path the LoadUIData in the next OnResume shows it. A
            // null package is ignored.
            if (Utility.IsZebraDevice && MobileBarcodeEditView != null)
            {
                if (package != null)
                {
                    activeEATN = package;
                    if (package.Barcode != null && !string.IsNullOrEmpty(package.Barcode.Code))
                    {
                        processData.ConsolidationEATNListInCurrentSession.Add(activeEATN);
                        LoadUIData();
                    }
                }
            }
            else if (!Utility.IsZebraDevice && package != null)
            {
                activeEATN = package;
                if (package.Barcode != null && !string.IsNullOrEmpty(package.Barcode.Code))
                {
                    processData.ConsolidationEATNListInCurrentSession.Add(activeEATN);
                }
            }
        }

        /// <summary>
        /// Create ConsolidationOnlineData based on package info
        /// </summary>
        /// <param name="scanContent"></param>
        /// <param name="acceptStatus"></param>
        /// <param name="scanStatus"></param>
        /// <param name="item"></param>
        private ConsolidationOnlineData CreateOnlineRecord(string scanContent, bool acceptStatus, bool scanStatus, ScanDetails item = null,bool IsDonotConsolidate = false)
        {
            // Builds a record with RetryCount 0. RMAID and CartonSortType come from the item's
            // nested response and fall back to empty when Response, ResponseData or RMADetail is
            // null; item.ConsolidatedData itself must be non-null. The calls in this file pass no
            // item, so both fields are empty there.
            return new ConsolidationOnlineData()
            {
                TrackingNumber = scanContent,
                AcceptStatus = acceptStatus,
                ScanStatus = scanStatus,
                RetryCount = 0,
                RMAID = item != null ? item.ConsolidatedData.Response != null ? item.ConsolidatedData.Response.ResponseData != null ? item.ConsolidatedData.Response.ResponseData.RMADetail != null ? item.ConsolidatedData.Response.ResponseData.RMADetail.RmaId : string.Empty : string.Empty : string.Empty : string.Empty,
                CartonSortType = item != null ? item.ConsolidatedData.Response != null ? item.ConsolidatedData.Response.ResponseData != null ? item.ConsolidatedData.Response.ResponseData.RMADetail != null ? item.ConsolidatedData.Response.ResponseData.RMADetail.CartonSortType : string.Empty : string.Empty : string.Empty : string.Empty,
                DoNotConsolidateFlag=IsDonotConsolidate
            };
        }
        /// <summary>
        /// Base-class hook that passes the stored rootView so the sync-time label can be refreshed.
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(rootView);
        }

        /// <summary>
        /// Posts itself to the UI thread, so worker threads can call it; callers that already wrap
        /// it in RunOnUiThread simply queue it twice. The toast view is restyled on every call,
        /// with fixed colors, 18 sp text and 10 px padding, before CustomToastMessageHelper shows
        /// the message with a 300L argument.
        /// </summary>
        public void Show_ToastMessage(string message)
        {
            Activity.RunOnUiThread(() =>
            {
                txtToastMessage.SetBackgroundColor(Color.ParseColor("#01b59a"));
                txtToastMessage.SetTextColor(Color.ParseColor("#ffffff"));
                txtToastMessage.SetTextSize(ComplexUnitType.Sp,18);
                txtToastMessage.SetPadding(10, 10, 10, 10);

                var toast = new CustomToastMessageHelper();
                toast.ShowToastMesssage(txtToastMessage, message, 300L);
            });
        }

        /// <summary>
        /// Processed EATNs drive the Done and Back decisions and fill the
        /// RETURNS_PROCESSED_EATN_LIST sent to ScanActivity.
        /// </summary>
        private void AddPackageToProcessedList(EATNPackageDtls packageToAdd)
        {
            processData.ProcessedConsolidationEATNPackagesInCurrentSession.Add(packageToAdd);
        }

        /// <summary>
        /// Receipt entries are copied into mBaseResponse only outside demo mode; see
        /// NavigateToReceiptScreen.
        /// </summary>
        private void AddPackageToReceiptList(ReceiptTrackingNumber packageToAdd)
        {
            processData.ConsolidationReceiptTrackingNoListInCurrentSession.Add(packageToAdd);
        }

        /// <summary>
        /// Rebuilds processData.mBaseResponse before navigating. Demo mode gets one entry: the last
        /// linked PPATN as TrackingNumber, with no carrier. Live mode copies every receipt entry
        /// collected by ProcessButtonClickAction. Example: two live Add Another links followed by
        /// Done give three entries.
        /// </summary>
        private void NavigateToReceiptScreen()
        {
            //For demo package case: creating new BaseResponse with the values of Receipt tracking numbers
            if (App.IsDemoRunning)
            {
                // A fresh BaseResponse replaces whatever the session held, so only entries built
                // here reach the receipt screen.
                processData.mBaseResponse = new BaseResponse();
                processData.mBaseResponse.TrackingNumbers = new List<ReceiptTrackingNumber>();
                processData.mBaseResponse.TrackingNumbers.Add(new ReceiptTrackingNumber { TrackingNumber = PackageToLinkEatn, Carrier = null });
            }
            else
            {
                //process data is created fresh after COnsolidation flow. Have baseresponse with value having trackingno and rmaId currently which is not enough to launch receipt fragment
                processData.mBaseResponse = new BaseResponse();

                //creating new list with the values for tracking numbers
                processData.mBaseResponse.TrackingNumbers = new List<ReceiptTrackingNumber>();
                //We can't create receipt list based on processed eatn list as it will have only rma info and no PPATN info which is needed to create reciept list
                processData.mBaseResponse.TrackingNumbers.AddRange(processData.ConsolidationReceiptTrackingNoListInCurrentSession);
            }
            TakeAction.NavigateToView(EFragmentIdentifier.Reciept, "");
        }

        /// <summary>
        /// Prepares for the next pair. Both fields are cleared; the EATN field is unlocked, and
        /// also focused on the device path, while the PPATN field is locked, so entry restarts with
        /// the EATN. The tracking label and the Do-not-consolidate box are cleared as well.
        /// Failures are logged without the exception text.
        /// </summary>
        private void ResetAllTextFields()
        {
            try
            {
                if (!Utility.IsZebraDevice)
                {
                    if (MobileBarcodeScanView != null)
                    {
                        MobileBarcodeScanView.ClearText();
                        MobileBarcodeScanView.SetEnabled(true);
                    }
                    if (Prelabel_ppatn_scanView != null)
                    {
                        Prelabel_ppatn_scanView.ClearText();
                        Prelabel_ppatn_scanView.SetEnabled(false);
                    }

                }
                else if (Utility.IsZebraDevice)
                {
                    if (MobileBarcodeEditView != null)
                    {
                        MobileBarcodeEditView.ClearText();
                        MobileBarcodeEditView.SetEnabled(true);
                        MobileBarcodeEditView.SetFocus();
                    }
                    if (Prelabel_ppatn_EditView != null)
                    {
                        Prelabel_ppatn_EditView.ClearText();
                        Prelabel_ppatn_EditView.SetEnabled(false);
                    }
                }
                trackingNoTv.Text = string.Empty;
                DoNotConsolidateCheckBox.Checked = false;//Clearing Do not Consolidate CheckBox.
            }
            catch (Exception)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, new string[] { "ResetAllTextFields() failed in ConsolidateEurope Fragment" });
            }
        }

        /// <summary>
        /// Stores the value upper-case; package must be non-null.
        /// </summary>
        private void AddPreLabelPpatnPackageToProcessedList(String package)
        {
            processData.ConsolidatedPrelabelPpatnPackageListInCurrentSession.Add(package.ToUpper());
        }

        /// <summary>
        /// Back handling. With processed pairs, the user is asked whether to keep them. OK starts a
        /// sync (outside demo mode) and opens the receipt screen; No clears the session and goes
        /// home with the back stack cleared. With no processed pairs, it clears and goes home
        /// directly.
        /// </summary>
        public void BackAction()
        {
            if (processData.ProcessedConsolidationEATNPackagesInCurrentSession != null && processData.ProcessedConsolidationEATNPackagesInCurrentSession.Count > 0)
            {
                //Alert user if he/she wants to to process further updates
                var message = Resources.GetString(Resource.String.err_msg_return_wantto_process);
                CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                AlertDialog.SetupTitle(Resources.GetString(Resource.String.alert));
                AlertDialog.SetupMessage(message);
                AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.ok), (object senderAlert, EventArgs args) =>
                {
                    AlertDialog.Dismiss();
                    if (!App.IsDemoRunning)
                    {
                        PerformIncrementalSync();
                    }
                    NavigateToReceiptScreen();
                });
                AlertDialog.SetupNegativeButton(Resources.GetString(Resource.String.no), (object senderAlert, EventArgs args) =>
                {
                    AlertDialog.Dismiss();
                    TakeAction.ClearProcessData();
                    TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
                });
                AlertDialog.Create();
                AlertDialog.Show();
                // Set as soon as the dialog is shown, before the user answers either way.
                Utility.IsCloseBagAlertCheckRequired = true;
            }
            else {
                TakeAction.ClearProcessData();
                TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
            }
        }
        /// <summary>
        /// Selects which button the worker disables and re-enables, and which ending follows a
        /// successful call.
        /// </summary>
        private enum ButtonAction
        {
            ADD_ANOTHER, DONE
        }

        /// <summary>
        /// Sets the close-bag menu icon from the accept response. Each carton status overwrites the
        /// visibility, so the last entry wins: an EATN entry with CloseIndicator 'True' followed by
        /// a Returns entry hides the icon again. CartonSortType must equal the EATN name exactly,
        /// while CloseIndicator is compared case-insensitively and null counts as false.
        /// </summary>
        private void CheckCloseBagIconToShow(ConsolidateReturnResponse acceptResponse)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, new string[] { "ConsolidatedReturnsEuropeFragment-> RMA_ACCEPT call is success check for closeIndicator" });

            if (acceptResponse != null && acceptResponse.ResponseData != null && acceptResponse.ResponseData.CartonStatus != null)
            {
                foreach (var cartonStatus in acceptResponse.ResponseData.CartonStatus)
                {
                    if (CartonSortType.EATN.ToString().Equals(cartonStatus.CartonSortType) && "true".Equals(cartonStatus.CloseIndicator?.ToLower()))
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, new string[] { "ConsolidatedReturnsEuropeFragment-> closeIndicator is true show closebag icon on smart scan."});
                        HomeActivity homeActivity = (HomeActivity)Activity;
                        // The number of RMA ids in that carton is passed to the activity along
                        // with the icon flag.
                        homeActivity.CloseBagReachedPackageCount = cartonStatus.RmaIdList.Count();
                        homeActivity.IsMenuItemCloseBagIconVisibile = true;
                    }
                    else
                    {
                        ((HomeActivity)Activity).IsMenuItemCloseBagIconVisibile = false;
                        App.Container.Resolve<ILogger>().Log(LogLevel.TRACE, new string[] { "ConsolidatedReturnsEuropeFragment-> closeIndicator is false hide closebag icon on smart scan." });
                    }
                }
            }
        }

        /// <summary>
        /// Starts a manual sync in the background and returns at once. The sync response is
        /// discarded, and the sync manager is disposed when the lambda's using block ends.
        /// </summary>
        private void PerformIncrementalSync()
        {
            Task task = new Task(async () =>
            {
                using (ISyncManager oSyncManager = App.Container.Resolve<ISyncManager>())
                {
                    BaseResponse syncResponse = await oSyncManager.PerformManualSync(false);
                    return;
                }
            });
            task.Start();
        }

        /// <summary>
        /// This method will be invoked only when App is running in Demo mode.
        /// This method will check EATN package is already been linked with an MPS in DB.
        /// It will allow us to proceed further in Demo mode only if and only if the EATN package is not been consolidated already.
        /// </summary>
        /// <returns></returns>
        private bool CheckPreProcessedEatnInDemoMode()
        {
            // Demo-only duplicate check for the EATN. It returns true when the stored consolidated
            // RMA list is null or empty, or when no RMAID matches the barcode code ignoring case.
            // A match shows the alert for code 80079 and returns false. No EATN, no manager, a
            // blank code or any exception also return false, without an alert. Example: code ab12
            // matches a stored RMAID AB12.
            bool isAllowedToProcessFurther = false;
            try
            {
                EATNPackageDtls processedEATNPackage = processData.ConsolidationEATNListInCurrentSession.LastOrDefault() != null ? processData.ConsolidationEATNListInCurrentSession.LastOrDefault() : null;
                if (processedEATNPackage != null)
                {
                    IConsolidationManager consolidationManager = App.Container.Resolve<IConsolidationManager>();
                    if (consolidationManager != null)
                    {
                        List<RMADetails> consolidatedRMAdetaillist = consolidationManager.GetAllConsolidatedRMADetailsFromDB();
                        if (consolidatedRMAdetaillist != null && consolidatedRMAdetaillist.Any())
                        {
                            string currentEatnValue = processedEATNPackage.Barcode != null ? !string.IsNullOrWhiteSpace(processedEATNPackage.Barcode.Code) ? processedEATNPackage.Barcode.Code : string.Empty : string.Empty;
                            if (!string.IsNullOrWhiteSpace(currentEatnValue))
                            {
                                if (consolidatedRMAdetaillist.Any(x => x.RMAID.ToLower().Equals(currentEatnValue.ToLower())))
                                {
                                    isAllowedToProcessFurther = false;
                                    ShowCustomErrorMessageInDemoMode("80079");
                                    return isAllowedToProcessFurther;
                                }
                                else
                                {
                                    isAllowedToProcessFurther = true;
                                    return isAllowedToProcessFurther;
                                }
                            }
                        }
                        else
                        {
                            isAllowedToProcessFurther = true;
                            return isAllowedToProcessFurther;
                        }
                    }
                }
            }
            catch (Exception)
            {
                isAllowedToProcessFurther = false;
            }
            return isAllowedToProcessFurther;
        }

        /// <summary>
        /// This method will be invoked only when App is running in Demo mode AND
        /// if user is in Non-Prelabel flow.
        /// This method will check Rebagged package is already been linked with an MPS in DB.
        /// It will allow us to proceed further in Demo mode only if and only if the RE-Bagged package is not been consolidated already.
        /// </summary>
        /// <returns></returns>
        private bool CheckPreProcessedPolybagInDemoMode()
        {
            // Demo-only duplicate check for the PPATN. It follows the same rules as the EATN
            // check, matching PackageToLinkEatn against each stored AlternateTrackingNumber
            // ignoring case and showing code 70034 on a match. A blank PackageToLinkEatn returns
            // false without an alert.
            bool isAllowedToProcessFurther = false;
            try
            {
                if (!string.IsNullOrWhiteSpace(PackageToLinkEatn))
                {
                    IConsolidationManager consolidationManager = App.Container.Resolve<IConsolidationManager>();
                    if (consolidationManager != null)
                    {
                        List<RMADetails> consolidatedRMAdetaillist = consolidationManager.GetAllConsolidatedRMADetailsFromDB();
                        if (consolidatedRMAdetaillist != null && consolidatedRMAdetaillist.Any())
                        {
                            if (consolidatedRMAdetaillist.Any(x => x.AlternateTrackingNumber.ToLower().Equals(PackageToLinkEatn.ToLower())))
                            {
                                isAllowedToProcessFurther = false;
                                ShowCustomErrorMessageInDemoMode("70034");
                                return isAllowedToProcessFurther;
                            }
                            else
                            {
                                isAllowedToProcessFurther = true;
                                return isAllowedToProcessFurther;
                            }
                        }
                        else
                        {
                            isAllowedToProcessFurther = true;
                            return isAllowedToProcessFurther;
                        }
                    }
                }
            }
            catch (Exception)
            {
                isAllowedToProcessFurther = false;
            }
            return isAllowedToProcessFurther;
        }

        /// <summary>
        /// Posts an alert for a fixed error code. When no mapped message exists, the generic
        /// application error message is shown with the code in brackets.
        /// </summary>
        private void ShowCustomErrorMessageInDemoMode(string customErrorCode)
        {
            Activity.RunOnUiThread(() =>
            {
                string errorMessage = UtilityHelper.GetCustomizedErrorMessageForReturnsMgmt(customErrorCode, Activity.Resources);

                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = $"{Utility.GetApplicationExceptionMessage()}[{Resources.GetString(Resource.String.ERRORCODE)} {customErrorCode}]";
                }

                CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                AlertDialog.SetupTitle(Resources.GetString(Resource.String.alert));
                AlertDialog.SetupMessage(errorMessage);
                AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.ok), (object senderAlert, EventArgs args) =>
                {
                    AlertDialog.Dismiss();
                });
                AlertDialog.Create();
                AlertDialog.Show();
            });
        }
    }
    #endregion
}
