/*
 * Shows a summary of the consolidated-return packages, or the barcode package, scanned in the
 * current session, and drives printing of their return labels. OnCreate copies the just-scanned
 * items from the shared ProcessData into per-session lists. OnResume fills the views from the last
 * session entry and hides the RMA and address rows in barcode-package mode. When the app is online
 * and not in demo mode, the print button runs an RMA accept call and a send-scan call on a
 * background thread. A failed call saves a record through the consolidation manager. The label is
 * then printed in the access point's label format, and a success dialog leads to the receipt view
 * or back to scanning.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using ZXing;
using ZXing.Common;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns
{
    /// <summary>
    /// Screen for the consolidated return flow, driven by the IsEATN mode chosen at creation and by
    /// the ProcessData that TakeAction hands between screens.
    /// </summary>
    public class ConsolidatedReturnsUSFragment : BaseFragment
    {
        private Button consolidated_returnsBtn;
        private View rootView;
        private TextView RmaNoTv;
        private TextView TrackingNoTv;
        private TextView DroppedOffTv;
        private TextView ShipAddressTv;
        private TextView TrackingInfoHeaderTv;
        private LinearLayout RMALL;
        private LinearLayout ShipToAddressLL;
        /// <summary>
        /// Shared process state fetched in OnCreate. Its session lists are appended to there and
        /// later read by LoadUiData, PrintLabelAndProceed and the dialog's positive button.
        /// </summary>
        private ProcessData processData;

        private ReturnManagementDialog alertDialog;
        /// <summary>
        /// Set only in the non-EATN branch of OnCreate, so in EATN mode it stays null. The print
        /// handler reads its first item, while the rest of the class reads the last entry of the
        /// session list.
        /// </summary>
        private List<ScanDetails> scannedItemList;        
        /// <summary>
        /// Set to true by SetConsolidationEligibilityInUI for a mobile drop-off and not reset
        /// anywhere in this class.
        /// </summary>
        private bool DonotConsolidateFlag;

        private int CodeWidth = 660;
        private int CodeHeight = 660;
        /// <summary>
        /// Starts as NEW_NODE and is overwritten by Enum.TryParse in SetConsolidationColorCodeInUI.
        /// A failed parse writes the enum's zero value, not NEW_NODE.
        /// </summary>
        CartonSortType cartonType = CartonSortType.NEW_NODE;
        /// <summary>
        /// Created and shown on the UI thread from inside the print worker thread, then dismissed
        /// by whichever branch of that worker finishes.
        /// </summary>
        private CustomProgressDialog progressDialog;
        /// <summary>
        /// Read once in OnCreate from a global Utility flag and used to pick the mode in every
        /// branch of this class.
        /// </summary>
        private bool IsEATN;
        private long mLastClickTime = 0;
        private long mClickTimeDelay = 1000;
        private string PackageToLinkEatn;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The mode is captured before the process data is read, because it decides which
            // scanned object gets copied into the session.
            IsEATN = Utility.IsConsolidateEatnPacakge;
            processData = TakeAction.GetProcessData();
            if (IsEATN)
            {
                EATNPackageDtls eatnPackageDtls = processData.mEATNScanObj;
                if (eatnPackageDtls != null)
                {
                    // In EATN mode, the single barcode package from the scan screen is appended to
                    // the session list; a null object adds nothing.
                    processData.ConsolidationEATNListInCurrentSession.Add(eatnPackageDtls);
                }
            }
            else
            {
                // In normal mode, the scanned package list is kept on the fragment for the print
                // handler and also appended to the session list, so recreating the fragment
                // appends the same items again.
                this.scannedItemList = processData.mScannedPackagesList;
                if (scannedItemList != null)
                {
                    processData.ConsolidationScannedPackagesListInCurrentSession.AddRange(scannedItemList);
                }
            }     
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            rootView = inflater.Inflate(Resource.Layout.activity_consolidated_returns, container, false);
            consolidated_returnsBtn = rootView.FindViewById<Button>(Resource.Id.consolidated_returnsBtn);
            // The print handler is attached once per inflated view; OnResume re-enables the button
            // each time the screen returns.
            consolidated_returnsBtn.Click += new EventHandler(ConsolidatedPrintBtnClick);
            RmaNoTv = rootView.FindViewById<CustomTextView>(Resource.Id.rmaNoTv);
            TrackingNoTv = rootView.FindViewById<CustomTextView>(Resource.Id.TrackingNoTv);
            DroppedOffTv = rootView.FindViewById<CustomTextView>(Resource.Id.DroppedOffTv);
            ShipAddressTv = rootView.FindViewById<CustomTextView>(Resource.Id.ShipAddressTv);
            TrackingInfoHeaderTv = rootView.FindViewById<CustomTextView>(Resource.Id.TrackingInfoHeaderTv);
            RMALL = rootView.FindViewById<LinearLayout>(Resource.Id.RMALL);
            ShipToAddressLL = rootView.FindViewById<LinearLayout>(Resource.Id.ShipToAddressLL);
            // Print data from a closed poly bag is reset to an empty string whenever this view is
            // built.
            TakeAction.SetClosePolyBagPrintData(string.Empty);
            return rootView;
        }

        public override void OnResume()
        {
            // Scanning is disabled while this summary is shown.
            TakeAction.EnableScanButton(false);
            SetTextForSyncTimer(rootView);
            // The click handler disables the button at once, so resuming is one of the ways it
            // becomes usable again.
            consolidated_returnsBtn.Enabled = true;
            // The data is loaded before visibility is toggled. In EATN mode the RMA and address
            // rows are then hidden, whatever LoadUiData left in them.
            LoadUiData();
            ToggleVisibilityBasedOnPackageType(IsEATN);
            base.OnResume();
            
        }

        public override void OnDestroy()
        {
            // Process data is reset through TakeAction when the fragment is destroyed, ending the
            // session started in OnCreate.
            TakeAction.ClearProcessData();
            base.OnDestroy();
        }

        private void LoadUiData()
        {
            if (IsEATN)
            {
                // EATN mode uses a fixed header string instead of a string resource, and a
                // different button caption.
                TrackingInfoHeaderTv.Text = "Barcode Information";
                consolidated_returnsBtn.Text = Resources.GetString(Resource.String.consolidated_to_be_linked_btn);
                // Both helpers do nothing in EATN mode. They are called without a list, so their
                // non-EATN checks would return early anyway.
                SetConsolidationColorCodeInUI();
                SetConsolidationEligibilityInUI();
                // A missing session entry or ppATN package leaves the tracking number empty.
                TrackingNoTv.Text = processData.ConsolidationEATNListInCurrentSession.LastOrDefault()?.ppATNPackages?.FirstOrDefault()?.TrackingNo;
            }
            else
            {
                TrackingInfoHeaderTv.Text = Resources.GetString(Resource.String.consolidationTracking_info);
                List<ScanDetails> ItemListInCurrentSession = processData.ConsolidationScannedPackagesListInCurrentSession;
                if (ItemListInCurrentSession != null && ItemListInCurrentSession.Count > 0)
                {
                    // The whole chain down to ResponseData is checked here, because the helper
                    // calls below dereference the last entry's
                    // ConsolidatedData.Response.ResponseData without their own null checks.
                    if (ItemListInCurrentSession.LastOrDefault() != null && ItemListInCurrentSession.LastOrDefault().ConsolidatedData != null
                        && ItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response != null && ItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData != null)
                    {
                        SetConsolidationColorCodeInUI(ItemListInCurrentSession);
                        SetConsolidationEligibilityInUI(ItemListInCurrentSession);
                        // A missing RMADetail shows empty RMA and tracking numbers instead of
                        // failing. The dropped-off time is read from ResponseData directly.
                        RmaNoTv.Text = ItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail != null ? ItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.RmaId : string.Empty;
                        TrackingNoTv.Text = ItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail != null ? ItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.TrackingNumber : string.Empty;
                        DroppedOffTv.Text = ItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.DroppedOffTime;
                        ShipAddressTv.Text = GetAddressInformationFromResponse(ItemListInCurrentSession);
                    }
                    else
                    {
                        // When the last entry is incomplete, only a log line is written and the
                        // views keep their layout defaults.
                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsUSFragment-> LoadUiData: Scanned item data is corrupted");
                    }
                }
                else
                {
                    // An empty session list is logged the same way and leaves the views unchanged.
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsUSFragment-> LoadUiData: Scanned item list is null or empty");
                }
            }
        }

        private void ToggleVisibilityBasedOnPackageType(bool eatnFlag = false)
        {
            // EATN packages have no RMA or ship-to address, so both rows are removed from layout
            // with Gone rather than just hidden.
            if (eatnFlag)
            {
                RMALL.Visibility = ViewStates.Gone;
                ShipToAddressLL.Visibility = ViewStates.Gone;
            }
            else
            {
                RMALL.Visibility = ViewStates.Visible;
                ShipToAddressLL.Visibility = ViewStates.Visible;
            }
        }

        private void SetConsolidationColorCodeInUI(List<ScanDetails> ItemListInCurrentSession = null)
        {
            if (IsEATN)
            {
                //Nothing to show as process is new
            }
            else
            {
                // With no list, cartonType keeps its current value.
                if (ItemListInCurrentSession == null) { return; }

                // The last entry's CartonSortType is upper-cased before parsing, so "new_node"
                // parses to NEW_NODE. A null RMADetail or an empty value parses an empty string,
                // which fails and sets cartonType to the enum's zero value.
                Enum.TryParse(ItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail != null && !String.IsNullOrEmpty(ItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.CartonSortType) ? ItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.CartonSortType.ToUpper() : string.Empty, out cartonType);
            }
        }

        ///<summary>
        ///set eligibility details in UI
        ///</summary>
        private void SetConsolidationEligibilityInUI(List<ScanDetails> ItemListInCurrentSession = null)
        {
            if (IsEATN)
            {
                //Nothing to show as process is new
            }
            else
            {
                // With no list, DonotConsolidateFlag keeps its current value.
                if (ItemListInCurrentSession == null) { return; }
                // GetDropOffType always returns MOBILE_DROPOFF, so for any non-null list this sets
                // the flag to true.
                DropOffType cType = GetDropOffType(ItemListInCurrentSession.LastOrDefault());
                if (cType == DropOffType.MOBILE_DROPOFF)
                {
                    DonotConsolidateFlag = true;
                }
            }
        }

        /// <summary>
        /// Precondition: the list is non-empty and its last entry has ConsolidatedData, Response
        /// and ResponseData, which LoadUiData checks before calling.
        /// </summary>
        private string GetAddressInformationFromResponse(List<ScanDetails> scannedItemListInCurrentSession)
        {
            string addressInformation = string.Empty;
            StringBuilder value = new StringBuilder();
            // ReturnCenterName is appended as it is, not upper-cased. A null name appends nothing,
            // so the text then starts with the separator space.
            if (scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail != null)
            {
                value.Append(scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.ReturnCenterName);
                value.Append(' ');
            }
            if (scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail != null && scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.AddressInformation != null)
            {
                AddressInformation AddressInformation = scannedItemListInCurrentSession.LastOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.AddressInformation;
                value.Append(AddressInformation.AddressLine1 != null ? AddressInformation.AddressLine1.ToUpper() : string.Empty);
                value.Append(' ');
                value.Append(AddressInformation.AddressLine2 != null ? AddressInformation.AddressLine2.ToUpper() : string.Empty);
                value.Append(' ');
                value.Append(AddressInformation.AddressLine3 != null ? AddressInformation.AddressLine3.ToUpper() : string.Empty);
                value.Append(' ');
                value.Append(AddressInformation.City != null ? AddressInformation.City.ToUpper() : string.Empty);
                value.Append(' ');
                value.Append(AddressInformation.State != null ? AddressInformation.State.ToUpper() : string.Empty);
                value.Append(' ');
                value.Append(AddressInformation.Country != null ? AddressInformation.Country.ToUpper() : string.Empty);
                value.Append(' ');
                value.Append(AddressInformation.PrimaryPostalCode != null ? AddressInformation.PrimaryPostalCode.ToUpper() : string.Empty);
                value.Append(' ');
                value.Append(AddressInformation.SecondaryPostalCode != null ? AddressInformation.SecondaryPostalCode.ToUpper() : string.Empty);
            }
            addressInformation = value.ToString();
            return addressInformation;
        }

        private void ConsolidatedPrintBtnClick(object sender, EventArgs e)
        {
            // The button is disabled before any work to block repeated taps. It is re-enabled only
            // on the failure branches below or by OnResume.
            consolidated_returnsBtn.Enabled = false;
            App.Container.Resolve<ILogger>().Log(LogLevel.Info, "ConsolidatedReturnsUSFragment-> User clicked PRINT button");
            // Nothing happens with an empty or null item list, as in EATN mode; the button then
            // stays disabled until the screen resumes.
            if (scannedItemList != null && scannedItemList.Count > 0)
            {
                ScanDetails scannedItem = scannedItemList.FirstOrDefault();
                // The tracking number of the first item is used as the scan content. It is empty
                // when ConsolidatedData, ResponseData or RMADetail is missing, which later leads
                // to the "Scanned package is empty" branch.
                string scanContent = scannedItem.ConsolidatedData != null && scannedItem.ConsolidatedData.Response.ResponseData != null && scannedItem.ConsolidatedData.Response.ResponseData.RMADetail != null
                            ? scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.TrackingNumber : string.Empty;
                if (!App.IsDemoRunning)
                {
                    INetworkHelper _networkHelper = App.Container.Resolve<INetworkHelper>();
                    // Without a resolved network helper or a connection, the flow goes offline
                    // through TakeAction, and no progress dialog is shown.
                    if (_networkHelper != null && _networkHelper.IsNetworkAvailable())
                    {
                        // The network calls block, so they run on a new thread; every view change
                        // is posted back with RunOnUiThread. Those posts run in order, so the
                        // dialog is shown before any dismissal.
                        new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                progressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.consolidated_returnBarcodeLoading));
                                progressDialog.Show();
                            });
                            // GetDropOffType always returns MOBILE_DROPOFF, so the mobile branch
                            // below is the one that runs.
                            DropOffType dropOffType = GetDropOffType(scannedItem);
                            IConsolidationManager _consolidationManager = App.Container.Resolve<IConsolidationManager>();
                            if (_consolidationManager != null)
                            {
                                if (dropOffType == DropOffType.MOBILE_DROPOFF)
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "ConsolidatedReturnsUSFragment-> Package DropOffType is MOBILE_DROPOFF");
                                    if (!String.IsNullOrEmpty(scanContent))
                                    {
                                        // The accept call sends the tracking number together with
                                        // the first item's RmaId and CartonSortType from
                                        // RMADetail, which is non-null here because scanContent is
                                        // non-empty.
                                        ConsolidateReturnResponse acceptResponse = _consolidationManager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.RMA_ACCEPTED, null, scanContent, false, scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.RmaId,
                                                                                                    scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.CartonSortType, true);
                                        // A null accept response only dismisses the progress
                                        // dialog. The button stays disabled, nothing is saved and
                                        // no label prints.
                                        if (acceptResponse == null)
                                        {
                                            App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsUSFragment-> RMA_ACCEPT call- response is null");
                                            Activity.RunOnUiThread(() =>
                                            {
                                                progressDialog.Dismiss();
                                            });
                                        }
                                        else
                                        {
                                            if (acceptResponse.IsSuccessResponse)
                                            {
                                                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "ConsolidatedReturnsUSFragment-> RMA_ACCEPT call is success");
                                                // After a successful accept, a send-scan event with
                                                // the fixed "SHIPPER_DROP_OFF" type is sent for the
                                                // same tracking number.
                                                SendScanResponse sendscanResponse = _consolidationManager.TriggerSendScanAPICall(scanContent, "SHIPPER_DROP_OFF");
                                                if (sendscanResponse == null)
                                                {
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsUSFragment-> SEND SCAN EVENT call- response is null");
                                                    Activity.RunOnUiThread(() =>
                                                    {
                                                        progressDialog.Dismiss();
                                                        consolidated_returnsBtn.Enabled = true;
                                                    });
                                                    // A null send-scan response saves a record marked
                                                    // accepted but not scanned, with no RMA data and the
                                                    // do-not-consolidate flag set, and re-enables the
                                                    // button.
                                                    _consolidationManager.SaveOnlineConsolidatedItemInDB(CreateOnlineRecord(scanContent, true, false, null, true));
                                                }
                                                else if (sendscanResponse.IsSuccessResponse)
                                                {

                                                    App.Container.Resolve<ILogger>().Log(LogLevel.Info, "ConsolidatedReturnsUSFragment-> SEND SCAN EVENT call is success");
                                                }
                                                else
                                                {
                                                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsUSFragment-> SEND SCAN EVENT call failed. Saving data in Online DB");
                                                    // A failed send-scan with any error code other than
                                                    // "70022" saves an accepted, not-scanned record with
                                                    // the do-not-consolidate flag false. Code "70022"
                                                    // saves nothing.
                                                    if (!sendscanResponse.ErrorCode.Equals("70022"))
                                                    {
                                                        _consolidationManager.SaveOnlineConsolidatedItemInDB(CreateOnlineRecord(scanContent, true, false, null, false));
                                                    }
                                                    else
                                                    {
                                                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsUSFragment-> SEND SCAN EVENT call failed, BUT with Error code: 70022. Not saving in DB. Considering it as a success and hence NOT retrying");
                                                    }
                                                }
                                                // The progress dialog is dismissed after every
                                                // send-scan outcome, including the null case that
                                                // already dismissed it.
                                                Activity.RunOnUiThread(() =>
                                                {
                                                    progressDialog.Dismiss();
                                                });
                                            }
                                            else
                                            {
                                                // A failed accept re-enables the button and saves a
                                                // record marked neither accepted nor scanned.
                                                // Because the item is passed in, the record keeps
                                                // its RmaId and CartonSortType, and the
                                                // do-not-consolidate flag is set.
                                                Activity.RunOnUiThread(() =>
                                                {
                                                    progressDialog.Dismiss();
                                                    consolidated_returnsBtn.Enabled = true;
                                                });
                                                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsUSFragment-> RMA_ACCEPT call failed.  Saving data in Online DB");
                                                _consolidationManager.SaveOnlineConsolidatedItemInDB(CreateOnlineRecord(scanContent, false, false, scannedItem, true));
                                            }
                                            // Printing runs for any non-null accept response,
                                            // whether it succeeded or failed. It still runs on the
                                            // worker thread; the alert inside it is posted to the
                                            // UI thread.
                                            PrintLabelAndProceed();
                                        }
                                    }
                                    else
                                    {
                                        // A mobile drop-off with no tracking number stops here,
                                        // with the dialog dismissed and the button usable again.
                                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsUSFragment-> Scanned package is empty");
                                        Activity.RunOnUiThread(() =>
                                        {
                                            progressDialog.Dismiss();
                                            consolidated_returnsBtn.Enabled = true;
                                        });
                                    }
                                }
                            }
                            else
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsUSFragment-> Print failed- ConsolidationManager is null");
                                Activity.RunOnUiThread(() =>
                                {
                                    progressDialog.Dismiss();
                                    consolidated_returnsBtn.Enabled = true;
                                });
                            }
                        })).Start();
                    }
                    else //Offline
                    {
                        // No thread or progress dialog is used here; the offline handling belongs
                        // to TakeAction.
                        TakeAction.InitiateOfflineFlowForConsolidatedReturns();
                    }
                }
                else//Demo Flow
                {
                    // Demo mode makes no network calls. It prints at once from the first item's
                    // label image, or from an embedded sample for GIF.
                    string labelText = string.Empty;
                    if (scannedItemList.FirstOrDefault().ConsolidatedData != null && scannedItemList.FirstOrDefault().ConsolidatedData.Response.ResponseData != null)
                    {
                        labelText = scannedItemList.FirstOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.LabelImage;
                    }
                    // GIF ignores labelText and prints the embedded demo image from LoadPrintData.
                    // ZPL or EPL sends labelText as it is. Any other format prints nothing, but
                    // the alert is still shown.
                    if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.GIF))
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "ConsolidatedReturnsUSFragment Training Mode printing-> AP supports laser printing. proceeding with laser");
                        GenerateGIFPNGAndPrint(LoadPrintData());
                    }
                    else if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.ZPL) || Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.EPL))
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "ConsolidatedReturnsUSFragment Training Mode printing-> AP supports Thermal printing. proceeding with EPL/ZPL");
                        PrintZPLEPLLabelOnline(labelText);
                    }
                    ShowAlertAfterPrinting();
                }
                if (!App.IsDemoRunning)
                {
                    IConsolidationManager _consolidationManager = App.Container.Resolve<IConsolidationManager>();
                }
                
            }
        }

        /// <summary>
        /// Prints the label for the last session entry, or for overRideResponse when one is given,
        /// and then always shows the success alert.
        /// </summary>
        private void PrintLabelAndProceed(ConsolidateReturnResponse overRideResponse = null)
        {
            ScanDetails scannedItem = processData.ConsolidationScannedPackagesListInCurrentSession.LastOrDefault();
            // In demo mode, a scan shaped like "AFNLF|123456789012" splits into "AFNLF" and a
            // 12-character part. It takes the demo print path and returns early; any other content
            // falls through to the normal printing below.
            if (App.IsDemoRunning && scannedItem.Barcode != null && scannedItem.Barcode.FullScannedContent.Contains('|'))
            {
                string[] array = scannedItem.Barcode.FullScannedContent.Split('|');
                if (array.Length > 1 && array[0].Trim().ToUpper() == "AFNLF" && array[1].Trim().Length == 12)
                {
                    string labelText = string.Empty;
                    // The demo label still comes from the fragment's first scanned item, not from
                    // the session entry whose barcode was checked.
                    if (scannedItemList != null && scannedItemList.Count > 0 && scannedItemList.FirstOrDefault().ConsolidatedData != null && scannedItemList.FirstOrDefault().ConsolidatedData.Response.ResponseData != null)
                    {
                        labelText = scannedItemList.FirstOrDefault().ConsolidatedData.Response.ResponseData.RMADetail.LabelImage;
                    }
                    if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.GIF))
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "ConsolidatedReturnsUSFragment Training Mode printing-> AP supports laser printing. proceeding with laser");
                        GenerateGIFPNGAndPrint(LoadPrintData());
                    }
                    else if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.ZPL) || Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.EPL))
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Info, "ConsolidatedReturnsUSFragment Training Mode printing-> AP supports Thermal printing. proceeding with EPL/ZPL");
                        PrintZPLEPLLabelOnline(labelText);
                    }
                    ShowAlertAfterPrinting();
                    return;
                }
            }
            if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.GIF))
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "ConsolidatedReturnsUSFragment-> AP supports laser printing. proceeding with laser");
                // An override response takes priority; when it has no label image, nothing is
                // printed, even if the session entry has one.
                if(overRideResponse != null)
                {
                    if (overRideResponse.ResponseData != null && overRideResponse.ResponseData.RMADetail != null && !string.IsNullOrEmpty(overRideResponse.ResponseData.RMADetail.LabelImage))
                    {
                        GenerateGIFPNGAndPrint(overRideResponse.ResponseData.RMADetail.LabelImage);
                    }
                    
                }else
                {
                    // Assumes Response and ResponseData are present whenever ConsolidatedData is
                    // set. Nothing is printed when RMADetail is missing.
                    if (scannedItem.ConsolidatedData != null && scannedItem.ConsolidatedData.Response.ResponseData.RMADetail != null && !string.IsNullOrEmpty(scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.LabelImage))
                    {
                        GenerateGIFPNGAndPrint(scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.LabelImage);
                    }
                }
            }
            else if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.ZPL) || Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.EPL))
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, "ConsolidatedReturnsUSFragment-> AP supports Thermal printing. proceeding with EPL/ZPL");
                if (overRideResponse != null)
                {
                    if (overRideResponse.ResponseData != null && overRideResponse.ResponseData.RMADetail != null && !string.IsNullOrEmpty(overRideResponse.ResponseData.RMADetail.LabelImage))
                    {
                        PrintZPLEPLLabelOnline(overRideResponse.ResponseData.RMADetail.LabelImage);
                    }
                }
                else
                {
                    if (scannedItem.ConsolidatedData != null && scannedItem.ConsolidatedData.Response.ResponseData.RMADetail != null && !string.IsNullOrEmpty(scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.LabelImage))
                    {
                        PrintZPLEPLLabelOnline(scannedItem.ConsolidatedData.Response.ResponseData.RMADetail.LabelImage);
                    }
                }
            }
            // The alert is shown even when no label was printed, for example with an empty label
            // image or an unsupported format.
            ShowAlertAfterPrinting();
        }

        private void ShowAlertAfterPrinting()
        {
            // Activity is read into a local before posting, because this method is also reached
            // from the print worker thread.
            var activity = Activity;
            activity.RunOnUiThread(() =>
            {
                // The dialog is built and wired once, then reused. Later calls, including those
                // after a reprint, only show it again.
                if (alertDialog == null)
                {
                    alertDialog = new ReturnManagementDialog(activity);
                    alertDialog.SetupTitle(Android.App.Application.Context.GetString(Resource.String.alert_title_success));
                    alertDialog.SetupMessage(Android.App.Application.Context.GetString(Resource.String.Connsolidated_Return_alert_message));
                    alertDialog.SetupPositiveButton(Android.App.Application.Context.GetString(Resource.String.alert_positive_btn), async (senderAlert, args) =>
                    {
                        consolidated_returnsBtn.Enabled = false;
                        alertDialog.Dismiss();
                        // The receipt data is built from the first scanned item's response object,
                        // and its TrackingNumbers are replaced with a new list holding one entry
                        // per session item.
                        processData.mBaseResponse = scannedItemList.FirstOrDefault().ConsolidatedData.Response;
                        processData.mBaseResponse.TrackingNumbers = new List<ReceiptTrackingNumber>();
                        foreach (var item in processData.ConsolidationScannedPackagesListInCurrentSession)
                        {
                            // Every item counts as a mobile drop-off, so each entry gets its
                            // barcode code, or an empty string without a barcode, as the tracking
                            // number and an empty RMA number.
                            var dropOff = GetDropOffType(item);
                            processData.mBaseResponse.TrackingNumbers.Add(new ReceiptTrackingNumber()
                            {
                                TrackingNumber = (dropOff == DropOffType.MOBILE_DROPOFF) ? (item.Barcode != null ? item.Barcode.Code : string.Empty) : string.Empty,
                                Carrier = null,
                                RmaNumber = dropOff == DropOffType.SHIPPER_DROP_OFF ? (item.ConsolidatedData.Response != null && item.ConsolidatedData.Response.ResponseData != null && item.ConsolidatedData.Response.ResponseData.RMADetail != null ? item.ConsolidatedData.Response.ResponseData.RMADetail.RmaId ?? string.Empty : string.Empty) : string.Empty,
                            });
                        }
                        // The updated process data is stored back through TakeAction before
                        // navigating, so the receipt screen can read the tracking list.
                        TakeAction.SetProcessData(processData);
                        // The manual sync is started without awaiting it, so navigation to the
                        // receipt happens at once, whatever the sync result.
                        new System.Threading.Tasks.Task(async () =>
                         {
                             using (ISyncManager oSyncManager = App.Container.Resolve<ISyncManager>())
                             {
                                 BaseResponse response = await oSyncManager.PerformManualSync(false);
                                 if (response.IsSuccessResponse)
                                 {
                                 }
                             }
                         }).Start();
                        TakeAction.NavigateToView(EFragmentIdentifier.Reciept);
                        return;
                    });                   
                    alertDialog.SetupNegativeButton(Android.App.Application.Context.GetString(Resource.String.alert_negative_btn), (senderAlert, args) =>
                    {
                        consolidated_returnsBtn.Enabled = false;
                        // The host activity is matched by its type name. Only on HomeActivity does
                        // the negative button route onward: some device types go to the
                        // consolidated manager screen, and the rest go to the scan button flow.
                        if (Activity.GetType().Name.Equals("HomeActivity"))
                        {
                            if (Utility.IsZebraDevice || Utility.IsZalneRiaDevice || Utility.IsDeviceBelongsToBelretia())
                            {
                                TakeAction.Show_ConsolidatedManagerUsFragment();
                            }
                            else
                            {
                                TakeAction.ScanButtonPart();
                            }
                        }
                        alertDialog.Dismiss();
                    });
                    // Reprint runs PrintLabelAndProceed again with no override, which prints the
                    // last session entry and shows this same dialog again.
                    alertDialog.SetRePrint((s, e) =>
                    {
                        PrintLabelAndProceed();
                    });
                    alertDialog.Create();
                    // All-caps is turned off after Create, so the button captions keep their own
                    // casing.
                    alertDialog.SetAllCaps(false);
                }
                alertDialog.Show();
            });
        }

        /// <summary>
        /// Builds the retry record saved after a failed call, with RetryCount starting at 0. RMAID
        /// and CartonSortType come from the item's RMADetail when an item is passed and are empty
        /// otherwise; a null item gives both as empty strings.
        /// </summary>
        private ConsolidationOnlineData CreateOnlineRecord(string scanContent, bool acceptStatus, bool scanStatus, ScanDetails item = null, bool IsDonotConsolidate = false)
        {
            ConsolidationOnlineData consolidatedOnlineData = new ConsolidationOnlineData()
            {
                TrackingNumber = scanContent,
                AcceptStatus = acceptStatus,
                ScanStatus = scanStatus,
                RetryCount = 0,
                RMAID = item != null ? (item.ConsolidatedData.Response != null ? (item.ConsolidatedData.Response.ResponseData != null ? (item.ConsolidatedData.Response.ResponseData.RMADetail != null ? item.ConsolidatedData.Response.ResponseData.RMADetail.RmaId : string.Empty) : string.Empty) : string.Empty) : string.Empty,
                CartonSortType = item != null ? (item.ConsolidatedData.Response != null ? (item.ConsolidatedData.Response.ResponseData != null ? (item.ConsolidatedData.Response.ResponseData.RMADetail != null ? item.ConsolidatedData.Response.ResponseData.RMADetail.CartonSortType : string.Empty) : string.Empty) : string.Empty) : string.Empty,
                DoNotConsolidateFlag = IsDonotConsolidate
            };
            return consolidatedOnlineData;
        }

        private string LoadPrintData()
        {
            string returnObj = "";
            // The demo label is an embedded resource of the named assembly, read in full as one
            // string.
            System.Reflection.Assembly _assembly = System.Reflection.Assembly.Load(new System.Reflection.AssemblyName("DALSALOR.AccessPoint.RetailApp"));
            string fileName = "";
            // A resource name is set only for GIF, and the callers reach this method only in their
            // GIF branches. The text is then decoded as base64 by GenerateGIFPNGAndPrint.
            if (Utility.GetAccessPointDetails().LabelFormat == LabelFormat.GIF) { fileName = "DALSALOR.AccessPoint.RetailApp.TrainingModePrintData.DemoShippingLabelString_GIF.txt"; }
            using (System.IO.Stream stream = _assembly.GetManifestResourceStream(fileName))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                {
                    returnObj = reader.ReadToEnd();
                }
            }
            return returnObj;
        }

        private void PrintZPLEPLLabelOnline(string labelString)
        {
            // An empty or null label string prints nothing. Otherwise the raw ZPL or EPL text is
            // sent as a one-item list to the base Print with its own print tag.
            if (!String.IsNullOrEmpty(labelString))
            {
                List<string> ListToPrint = new List<string>();
                ListToPrint.Add(labelString);
                Print(Activity, "ConsolidateZPLEPLPrint", ListToPrint, false);
            }
        }

        private void GenerateCode(string text_to_generate)
        {
            if (string.IsNullOrEmpty(text_to_generate))
                return;

            BitMatrix bitMatrix = null;
            // ZXing encodes the text as a QR code at the requested 440x165 size. The loops below
            // use the matrix's actual Width and Height.
            bitMatrix = new MultiFormatWriter().encode(text_to_generate, BarcodeFormat.QR_CODE, 440, 165);

            int width = bitMatrix.Width;
            int height = bitMatrix.Height;
            int[] pixels = new int[width * height];
            // Pixels are stored row by row at y * width + x, so with width 440 the module at x 3,
            // y 2 is at index 883.
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (bitMatrix[x, y] == true)
                    {
                        // 0xFF000000 becomes -16777216 when narrowed to int in the default
                        // unchecked context, which is opaque black in ARGB. 0xFFFFFFFF becomes -1,
                        // which is opaque white.
                        pixels[y * width + x] = (int)System.Convert.ToInt64(0xFF000000);
                    }
                    else
                    {
                        pixels[y * width + x] = (int)System.Convert.ToInt64(0xFFFFFFFF);
                    }
                }
            }

            Android.Graphics.Bitmap bmp;
            bmp = Android.Graphics.Bitmap.CreateBitmap(width, height, Android.Graphics.Bitmap.Config.Argb8888);
            bmp.SetPixels(pixels, 0, width, 0, 0, width, height);

            PrintCode(bmp);
            // Process data is reset through TakeAction right after this code is sent to print.
            TakeAction.ClearProcessData();
        }

        private void GenerateGIFPNGAndPrint(string pngBase64String)
        {
            try
            {
                // The string is treated as a base64 image. Decoding waits on the async decoder's
                // Result, blocking the calling thread until the bitmap is ready.
                byte[] pngBA = Android.Util.Base64.Decode(pngBase64String, Android.Util.Base64Flags.Default);
                Android.Graphics.Bitmap bmp = Android.Graphics.BitmapFactory.DecodeByteArrayAsync(pngBA, 0, pngBA.Length).Result;
                PrintCode(bmp);
            }
            catch (Exception e)
            {
                // Any decode or print exception is only logged, with the inner exception's text,
                // which is empty when there is none. No label prints and the caller continues to
                // the alert.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsUSFragment-> GenerateGIFPNGAndPrint error: " + e.InnerException?.ToString());
            }
        }

        private void PrintCode(Android.Graphics.Bitmap bitmap)
        {
            // A null bitmap, for example from undecodable bytes, prints nothing.
            if (bitmap == null)
                return;
            List<Android.Graphics.Bitmap> ListBitmapToPrint = new List<Android.Graphics.Bitmap>();
            if (ListBitmapToPrint != null)
            {
                ListBitmapToPrint.Add(bitmap);
                // The single bitmap is passed as a list to the base Print under its own print tag.
                Print(Activity, "ConsolidatedReturnQRCodePrint", ListBitmapToPrint);
            }
        }

        private DropOffType GetDropOffType(ScanDetails _scannedItem)
        {
            // The scanned item is not examined; every call returns MOBILE_DROPOFF, which decides
            // the branches taken in the print handler, the eligibility flag and the receipt
            // entries.
            return DropOffType.MOBILE_DROPOFF;
        }
        #region SyncTimer
        public override void RefreshSyncTime()
        {
            // Forwards to the base overload with this fragment's root view so the sync timer text
            // can be refreshed.
            RefreshSyncTime(rootView);
        }
        #endregion

        private void AddPackageInCurrentSession(ConsolidateReturnResponse response = null)
        {
            // A null response adds nothing.
            if (response != null)
            {
                BarcodeBase barcodeBase = null;
                ConsolidationPrintData printData = new ConsolidationPrintData()
                {
                    IsOffline = false,
                    Response = response,
                };
                if (response != null && response.ResponseData != null && response.ResponseData.RMADetail != null && !string.IsNullOrEmpty(response.ResponseData.RMADetail.TrackingNumber))
                {
                    // A barcode is created only when the response has a tracking number. It is
                    // tagged as a return carton scan in Code128.
                    barcodeBase = new BarcodeBase(response.ResponseData.RMADetail.TrackingNumber, ScanModule.ReturnCartonScan, BarcodeType.Code128);
                }
                ScanDetails package = new ScanDetails
                {
                    ScanTime = DateTime.Now,
                    Barcode = barcodeBase,
                    ConsolidatedData = printData,
                };
                // Any existing entry with the same code is removed, comparing in upper case,
                // before the new one is appended. Each tracking number then appears once, and the
                // newest sits last where LoadUiData and PrintLabelAndProceed read it. This
                // comparison needs a Barcode on every entry and on the new package.
                processData.ConsolidationScannedPackagesListInCurrentSession.RemoveAll(x => x.Barcode.Code.ToUpper() == package.Barcode.Code.ToUpper());
                processData.ConsolidationScannedPackagesListInCurrentSession.Add(package);
            }
        }
    }
}
