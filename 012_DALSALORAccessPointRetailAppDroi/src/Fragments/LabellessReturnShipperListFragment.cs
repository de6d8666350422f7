/*
 * Lets the user pick the shipper for a labelless return, choose whether to print, and then either
 * submit the return or move on to the next step. OnResume pulls the shared process data from
 * TakeAction, fills the shipper RecyclerView, restores an earlier choice and resets the payment,
 * barcode and scan type fields. Typing in the shipper box filters the list through the text
 * watcher, and tapping a row selects a shipper. Continue checks the typed name and runs a rate
 * lookup when the Consignee pays. A printed shipment paid by DALSALORAccount is then submitted and
 * goes to the summary screen, and every other case goes to the ProcessShipper screen. The fragment
 * fields, the shared process data and the single progress dialog tie the UI-thread handlers to the
 * background continue work, and the data is stored back through TakeAction.SetProcessData before
 * each navigation.
 */
using System;

using Android.Views;
using Android.Text;
using Android.Widget;
using Android.OS;
using DALSALOR.AccessPoint.RetailApp.Interface;
using Android.Runtime;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Entity;
using System.Linq;
using DALSALOR.AccessPoint.BusinessObjects;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using AndroidX.RecyclerView.Widget;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Print;
using DALSALOR.AccessPoint.RetailApp.Entity.service;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using DALSALOR.AccessPoint.RetailApp.TrainingModel;
using Newtonsoft.Json;
using System.Reflection;
using System.IO;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// The fragment registers itself as the shipper box's text watcher, so every edit of that box
    /// comes back through AfterTextChanged below.
    /// </summary>
    public class LabellessReturnShipperListFragment : BaseFragment, ITextWatcher
    {
        private View mContentView;
        private Button mContinueButton;
        private RadioGroup mPrintOption;
        private RadioButton mPrintOptionYes;
        private RadioButton mPrintOptionNo;
        private TextView mPrintError;
        private EditText mShipperAutoCompleteText;
        private LinearLayout mPrintBlock;
        private ShipperListAdapter adapter;
        /// <summary>
        /// Set by a row tap or by an exact name match on Continue, and cleared when the box is
        /// emptied or a tap yields no item.
        /// </summary>
        private ShipperDetails mSelectedShipper;
        /// <summary>
        /// Replaced on every LoadShipperList call. Continue checks the typed name against it with
        /// an exact, case-sensitive comparison, while list filtering ignores case.
        /// </summary>
        private List<ShipperDetails> mShipperList = null;
        /// <summary>
        /// Fetched from TakeAction in each OnResume. Handlers change it in place and write it back
        /// with SetProcessData so the next screen sees the changes.
        /// </summary>
        private ProcessData mProcessData;
        /// <summary>
        /// Holds PRINT_YES or PRINT_NO after a radio change. Its default of 0 means neither, and
        /// ProcessContinueAction then treats the shipment as not printed.
        /// </summary>
        private int mSelectedPosition;
        private const int PRINT_YES = 1;
        private const int PRINT_NO = 2;
        /// <summary>
        /// Shared by the click handler, the background continue task and the rate step. It can
        /// still be null when a non-printed DALSALORAccount shipment never showed one.
        /// </summary>
        private CustomProgressDialog mProgressDialog;
        private RecyclerView mShipperListRV;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Scanning stays off while this screen is shown.
            TakeAction.EnableScanButton(false);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment returns this view and the framework
            // attaches it.
            mContentView = inflater.Inflate(Resource.Layout.labelless_return_shipper_list_fragment, container, false);

            mShipperAutoCompleteText = mContentView.FindViewById<EditText>(Resource.Id.shipper_name_et);

            mPrintBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.printBlock);
            mPrintOption = mContentView.FindViewById<RadioGroup>(Resource.Id.radioGroup_printOption);
            mPrintOptionYes = mContentView.FindViewById<RadioButton>(Resource.Id.printOptionYes);
            mPrintOptionNo = mContentView.FindViewById<RadioButton>(Resource.Id.printOptionNo);
            mPrintOption.CheckedChange += MPrintTypeGroup_CheckedChange;

            mPrintError = mContentView.FindViewById<TextView>(Resource.Id.printErrorText);
            mContinueButton = mContentView.FindViewById<Button>(Resource.Id.done_button);
            mShipperListRV = mContentView.FindViewById<RecyclerView>(Resource.Id.shipper_list);
            RecyclerViewLinearLayoutManager layoutManager = new RecyclerViewLinearLayoutManager(Activity);
            layoutManager.Orientation = RecyclerView.Vertical;
            mShipperListRV.SetLayoutManager(layoutManager);

            // Gaining focus while the box still holds the AddNewRecipientID text clears it for
            // typing. The else branch runs when focus is lost and also when focus is gained with
            // any other text, and both cases hide the keyboard.
            mShipperAutoCompleteText.FocusChange += (object sender, View.FocusChangeEventArgs args) =>
            {
                if (args.HasFocus && mShipperAutoCompleteText.Text == Resources.GetString(Resource.String.AddNewRecipientID))
                {
                    mShipperAutoCompleteText.Text = string.Empty;
                }
                else
                {
                    HideKeyboard(mContentView);
                }
            };

            return mContentView;
        }
        /// <summary>
        /// Gate between the rate step and the rest of ProcessContinueAction. Only a failed live
        /// Consignee rate call sets it to false.
        /// </summary>
        bool bIsRateSuccess = true;
        public override void OnResume()
        {
            base.OnResume();
            TakeAction.SetPopIsRequired(false);
            SetTextForSyncTimer(mContentView);
            // The process data must be fetched before LoadShipperList, which reads
            // mLabellessReturnDtls to restore the shipper name and the print choice.
            mProcessData = TakeAction.GetProcessData();
            LoadShipperList();

            // OnResume can run many times. The check stops a second Click subscription, which
            // would run the continue logic twice per tap.
            if (!mContinueButton.HasOnClickListeners)
            {
                mContinueButton.Click += MContinueButton_Click;
            }
            UpdateDoneButtonState();

            // Defaults the print option to Yes when printing is supported and nothing is chosen
            // yet, so DoPrint can be true before the payment fields below are reset.
            HandlePrintBlockVisibility();

            // Each return to this screen clears the received amount and barcode and sets the
            // labelless scan type, then stores the data back.
            mProcessData.mLabellessReturnDtls.PaymentRcvdAmt = 0.0M;
            mProcessData.mLabellessReturnDtls.Barcode = null;
            mProcessData.mLabellessReturnDtls.ScanType = Utility.GetScanTypeCode(ScanModule.LabellessReturns);
            TakeAction.SetProcessData(mProcessData);
        }

        /// <summary>
        /// Three outcomes. If printing is supported and no print option is set, the error text is
        /// shown. If the box exactly matches a shipper's account name, the shipment proceeds. Any
        /// other text brings up the invalid account alert. For example, "acme" still shows "ACME"
        /// in the filtered list, but Continue rejects it because the name comparison is exact.
        /// </summary>
        private void MContinueButton_Click(object msender, EventArgs e)
        {
            if (Utility.IsAPSupportsPrinting() && mPrintOption.CheckedRadioButtonId == -1)
            {
                mPrintError.Visibility = ViewStates.Visible;
            }
            else if (!string.IsNullOrEmpty(mShipperAutoCompleteText.Text) && mShipperList.Any(o => o.AccountInformation.AccountName == mShipperAutoCompleteText.Text))
            {
                // If the text was edited to another existing name, the shipper is picked again by
                // that name. If no shipper was selected, it is also picked by that name.
                if ((mSelectedShipper == null) || (mShipperAutoCompleteText.Text != mSelectedShipper.AccountInformation.AccountName))
                {
                    mSelectedShipper = mShipperList.Find(o => o.AccountInformation.AccountName == mShipperAutoCompleteText.Text);
                }

                if ((mProcessData.mLabellessReturnDtls.DoPrint) && (Utility.GetPrinterLabelFormat() == LabelFormat.ZPL) && (!App.Container.Resolve<INetworkHelper>().IsConnectedToWifi()))
                {
                    //If printer enabled and label format is ZPL then printer should be connected to wifi
                    return;
                }

                try
                {
                    // The shipper is stored before the payer is examined, because
                    // ProcessContinueAction and ProcessShipperRateDetails both read it from the
                    // process data.
                    mProcessData.mLabellessReturnDtls.Shipper = mSelectedShipper;

                    if (mProcessData.mLabellessReturnDtls.Shipper != null)
                    {
                        // When the Consignee pays, the user first sees a rate information alert,
                        // and the rate lookup starts only after OK.
                        if (mProcessData.mLabellessReturnDtls.Shipper.Payer == EPayer.Consignee)
                        {
                            CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.AlertBattryProvisionTitle));
                            mAlertDialog.SetupMessage(Resources.GetString(Resource.String.RecepientRateInfo));
                            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.AlertBtnOK), (object sender, EventArgs argmts) =>
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.ProcessingRate));
                                    mProgressDialog.Show();
                                });
                                // The continuation runs on a thread-pool thread after a 50 ms
                                // delay. ProcessContinueAction therefore runs off the UI thread
                                // and posts its dialog work through RunOnUiThread.
                                _ = Task.Run(async () => { await Task.Delay(50); })
                        .ContinueWith(async (x) => { await ProcessContinueAction(); });
                                // The alert closes right away, while the continue work goes on in
                                // the background.
                                mAlertDialog.Dismiss();
                            });
                            mAlertDialog.Create();
                            mAlertDialog.Show();
                        }
                        else
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                // The progress dialog is shown only when a submit or rate step
                                // follows. A non-printed DALSALORAccount shipment just navigates.
                                if ((mProcessData.mLabellessReturnDtls.DoPrint) || (!mProcessData.mLabellessReturnDtls.Shipper.Payer.Equals(EPayer.DALSALORAccount)))
                                {
                                    mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.ProcessingLabellessReturn));
                                    mProgressDialog.Show();
                                }
                            });
                            _ = Task.Run(async () => { await Task.Delay(50); })
                             .ContinueWith(async (x) => { await ProcessContinueAction(); });
                        }
                    }
                }
                catch (Java.Lang.Exception ex)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "MContinueButton_Click Failed in LabellessReturnShipperListFragment");
                }
            }
            else
            {
                HandleAlertResponse(Resources.GetString(Resource.String.ShipperAccountInvalidMsg));
            }
        }
        /// <summary>
        /// Runs on a background thread. It calls the rate step first and stops if that step failed.
        /// It then decides whether to print and either submits the return here or hands off to the
        /// ProcessShipper screen.
        /// </summary>
        private async Task ProcessContinueAction()
        {
            //Process some rate here.
            bIsRateSuccess = true;
            await ProcessShipperRateDetails();
            // bIsRateSuccess is reset before each attempt. Only the live rate path
            // for a Consignee payer sets it, and that path sets it to false only on failure. Every
            // other path leaves the value true.
            if (!bIsRateSuccess)
                return;

            bool isPrintOptionChecked = false;
            // Only an explicit Yes counts. PRINT_NO and the unset value 0 both leave the print
            // flag false.
            if (mSelectedPosition == PRINT_YES)
            {
                isPrintOptionChecked = true;
            }

            bool isPrintsupported = false;
            PrintHelper printHelper = new PrintHelper();
            isPrintsupported = printHelper.IsAPSupportsPrinting();
            // Recomputed here, so this value replaces any DoPrint set by the radio handler or by
            // HandlePrintBlockVisibility. For example, Yes on a device without printing gives
            // false && true, which is false.
            mProcessData.mLabellessReturnDtls.DoPrint = isPrintsupported && isPrintOptionChecked;

            // Only a printed shipment that DALSALORAccount pays for is submitted from this screen.
            // Every other case goes on to the ProcessShipper screen.
            if (mProcessData.mLabellessReturnDtls.DoPrint && mProcessData.mLabellessReturnDtls.Shipper.Payer.Equals(EPayer.DALSALORAccount))
            {
                mProcessData.mLabellessReturnDtls.ScanTime = Utility.GetCurrentDateTime();
                // The fixed submission code replaces the scan type that OnResume set.
                mProcessData.mLabellessReturnDtls.ScanType = "XD";
                ILabellessReturnManager labellessreturnManager = App.Container.Resolve<ILabellessReturnManager>();

                Activity.RunOnUiThread(() =>
                {
                    // Shows a dialog only when none is showing, for instance when the click
                    // handler chose not to show one.
                    if (mProgressDialog == null || (mProgressDialog != null && !mProgressDialog.IsShowing))
                    {
                        mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.ProcessingLabellessReturn));
                        mProgressDialog.Show();
                    } 
                });
                // The submit call is synchronous and blocks this background thread, not the UI
                // thread.
                var oLabellessReturnResp = labellessreturnManager.SubmitLabellessReturnPackage(mProcessData.mLabellessReturnDtls);
                 Activity.RunOnUiThread(() =>
                {
                    mProgressDialog.Dismiss();
                });
                if (oLabellessReturnResp != null && oLabellessReturnResp.IsSuccessResponse == true)
                {
                    mProcessData.mBaseResponse = oLabellessReturnResp;
                    // On success the response's details replace the local ones, so the tracking
                    // number read by the LCO check and the images read by ProcessPrint come from
                    // the server.
                    mProcessData.mLabellessReturnDtls = oLabellessReturnResp.LabellessReturnDtls;

                    // The LCO check handles printing and navigation to the summary screen. The
                    // incremental sync is started afterwards.
                    ValidateLCOForPackageAndNavigate();
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "LabelLessReturnShipperListFragment-> ProcessContinueAction: Triggering incremental sync in background thread");
                    TakeAction.PerformIncrementalSync(true);
                }
                else //Display failed msg
                {
                    Activity.RunOnUiThread(() =>
                    {
                        CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                        AlertDialog.SetupTitle(Resources.GetString(Resource.String.AlertBattryProvisionTitle));
                        // On failure the response may be null, and then the generic message is shown.
                        AlertDialog.SetupMessage(oLabellessReturnResp?.ErrorMessage ?? Utility.GetApplicationExceptionMessage());
                        AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.AlertBtnOK), (object senderAlert, EventArgs args) =>
                        {
                            AlertDialog.Dismiss();
                        });
                        AlertDialog.Create();
                        AlertDialog.Show();
                    });
                }
            }
            else
            {
                // Every path except a printed DALSALORAccount shipment ends here. The data is
                // stored before navigating to ProcessShipper so that screen reads the rated
                // amounts.
                Activity.RunOnUiThread(() =>
                {
                    if (mProgressDialog != null)
                    {
                        mProgressDialog.Dismiss();
                    }
                });
                TakeAction.SetProcessData(mProcessData);
                TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_ProcessShipper, "");
            }
        }

        /// <summary>
        /// Does nothing unless the Consignee pays. In demo mode it reads the amount from an
        /// embedded JSON resource and never changes bIsRateSuccess, so a missing or unreadable
        /// resource is only logged. In live mode it calls GetShipperRate and fills the payment
        /// fields.
        /// </summary>
        private async Task ProcessShipperRateDetails()
        {
            if (mProcessData.mLabellessReturnDtls.Shipper.Payer == EPayer.Consignee)
            {
                if (App.IsDemoRunning)
                {
                    Assembly assembly = Assembly.Load(new AssemblyName("DALSALOR.AccessPoint.RetailApp")); string resourceName = $"DALSALOR.AccessPoint.RetailApp.TrainingXML.LabellessRateResponse.json";
                    try
                    {
                        using (Stream stream = assembly.GetManifestResourceStream(resourceName))
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            var jsonString = reader.ReadToEnd();
                            var LabelLessResponseJson = JsonConvert.DeserializeObject<LabelLessResponseJson>(jsonString);
                            // Each level is checked so that a partial JSON document leaves the
                            // payment fields unchanged.
                            if (LabelLessResponseJson != null && LabelLessResponseJson.response != null && LabelLessResponseJson.response.moniesDue != null)
                            {
                                var moniesDue = LabelLessResponseJson.response.moniesDue;
                                // The JSON amount is converted to decimal to match the payment
                                // field.
                                mProcessData.mLabellessReturnDtls.PaymentReqdAmt = (decimal)moniesDue.amount;
                                mProcessData.mLabellessReturnDtls.PaymentReqdCurrency = moniesDue.currency;
                                mProcessData.mLabellessReturnDtls.PaymentRcvdCurrency = moniesDue.currency;
                            }
                        }
                    }
                    catch (Exception em)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ProcessShipperRateDetails-> Training Mode :method failed: " + em.InnerException);
                    }
                }
                else
                {
                    ILabellessReturnManager labellessreturnManager = App.Container.Resolve<ILabellessReturnManager>();
                    RateResp rateResponse = await labellessreturnManager.GetShipperRate(mProcessData.mLabellessReturnDtls.Shipper);
                    // Success needs both the success flag and a details object. Either one missing
                    // counts as a failure.
                    if (rateResponse.IsSuccessResponse && rateResponse.LabellessReturnDetails != null)
                    {
                        // A zero amount leaves the earlier PaymentReqdAmt and currencies unchanged
                        // and only closes the progress dialog. The rate still counts as a success,
                        // so the flow continues.
                        if (rateResponse.LabellessReturnDetails.PaymentReqdAmt != 0.0M)
                        {
                            mProcessData.mLabellessReturnDtls.PaymentReqdAmt = rateResponse.LabellessReturnDetails.PaymentReqdAmt;
                            mProcessData.mLabellessReturnDtls.PaymentReqdCurrency = rateResponse.LabellessReturnDetails.PaymentReqdCurrency;
                            mProcessData.mLabellessReturnDtls.PaymentRcvdCurrency = rateResponse.LabellessReturnDetails.PaymentRcvdCurrency;
                        }
                        else
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                mProgressDialog.Dismiss();
                            });
                        }
                        bIsRateSuccess = true;
                    }
                    else
                    {
                        // A false value makes ProcessContinueAction return before any navigation.
                        // The dialog is closed and the error is shown on the UI thread.
                        bIsRateSuccess = false;
                        Activity.RunOnUiThread(() =>
                        {
                            mProgressDialog.Dismiss();
                            ShowAlert(rateResponse.ErrorMessage);
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Shows an HTML-formatted alert where Accept only dismisses it. With showRejectButton set,
        /// Reject also clears the shared process data and goes to Home with the back stack cleared,
        /// which drops the current labelless return.
        /// </summary>
        private void ShowAlert(string message, bool showRejectButton = false)
        {
            CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.AlertBattryProvisionTitle));
            mAlertDialog.SetupHTMLFormattedText(message);
            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.AlertAccept), (object sender, EventArgs argmts) =>
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "Labellessreturnshipperlist-->Commercial Invoice Accepted by user.");
                mAlertDialog.Dismiss();
            });
            if (showRejectButton)
            {
                mAlertDialog.SetupNegativeButton(Resources.GetString(Resource.String.AlertReject), (object sender, EventArgs argmts) =>
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "Labellessreturnshipperlist-->Commercial Invoice Rejected by user.");
                    mAlertDialog.Dismiss();
                    TakeAction.ClearProcessData();
                    TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
                });
            }
            mAlertDialog.Create();
            mAlertDialog.SetAllCaps(false);
            mAlertDialog.Show();
        }

        /// <summary>
        /// Fetches the shipper list. The adapter, divider and row-click handler are set only when
        /// the list has entries. The saved shipper and print choice are then put back on screen.
        /// </summary>
        private void LoadShipperList()
        {
            ILabellessReturnManager labellessreturnManager = App.Container.Resolve<ILabellessReturnManager>();
            mShipperList = new List<ShipperDetails>();
            mShipperList = labellessreturnManager.GetShipperList();

            if ((mShipperList != null) && mShipperList.Any())
            {
                adapter = new ShipperListAdapter(mShipperList, Activity);
                mShipperListRV.AddItemDecoration(new DividerItemDecoration(Activity));
                mShipperListRV.SetAdapter(adapter);
                adapter.ItemClick += ShipperAutoComplete_ItemClick;
            }
            // The watcher is attached before the saved name is written to the box below. Setting
            // that text runs AfterTextChanged, which filters the list down to names that contain
            // the saved name.
            mShipperAutoCompleteText.AddTextChangedListener(this);
            if ((mProcessData.mLabellessReturnDtls != null) && (mProcessData.mLabellessReturnDtls.Shipper != null))
            {
                mShipperAutoCompleteText.Text = mProcessData.mLabellessReturnDtls.Shipper.AccountInformation.AccountName;
                // Checking a button inside the RadioGroup raises its CheckedChange, so
                // mSelectedPosition and DoPrint are set again through
                // MPrintTypeGroup_CheckedChange.
                if (mProcessData.mLabellessReturnDtls.DoPrint == true)
                {
                    mPrintOptionYes.Checked = true;
                }
                else
                {
                    mPrintOptionNo.Checked = true;
                }
            }
        }

        /// <summary>
        /// Fetches a fresh shipper list and keeps the entries whose account name contains the typed
        /// text, ignoring case. For example, "ac" keeps "ACME" and "Pacific". An empty string
        /// matches every name, so clearing the box shows the whole list. The adapter is null when
        /// the first load was empty, and then nothing is shown.
        /// </summary>
        private void TextfeildValueChanged(string shipperNameTXT)
        {
            ILabellessReturnManager labellessreturnManager = App.Container.Resolve<ILabellessReturnManager>();
            List<ShipperDetails> source = labellessreturnManager.GetShipperList();
            List<ShipperDetails> items = source.Where(x => x.AccountInformation.AccountName.ToUpper().Contains(shipperNameTXT.ToUpper())).ToList();
            // The list returned by the manager is itself reduced to the matches.
            source.Clear();
            source.AddRange(items);
            adapter?.UpdateData(items);
        }

        /// <summary>
        /// The tapped row sets the selection and the process data and fills the box. Filling the
        /// box runs AfterTextChanged, which filters the list to that name. A null item clears the
        /// selection. In both cases the button text and enabled state are updated afterwards.
        /// </summary>
        private void ShipperAutoComplete_ItemClick(object sender, int pos)
        {
            ShipperDetails item = adapter.GetSelectedItem(pos);

            if (item != null)
            { 
                mSelectedShipper = item;
                mProcessData.mLabellessReturnDtls.Shipper = mSelectedShipper;
                mShipperAutoCompleteText.Text = mSelectedShipper.AccountInformation.AccountName;

                bool isBrexitEnabled;
                string strIsBrexitEnabled = App.Container.Resolve<IAppConfig>().GetProperty("IsBrexitEnabled");
                // A missing or unparsable setting leaves the flag false. "True" or "true" parse,
                // but a value such as "yes" does not.
                bool.TryParse(strIsBrexitEnabled, out isBrexitEnabled);
                if (Utility.IsCommercialInvoiceRequired(mSelectedShipper) && isBrexitEnabled)
                {
                    // Passing true adds a Reject button, so the user can drop the return from this
                    // alert.
                    ShowAlert(Resources.GetString(Resource.String.ShipCIAlertMessage), true);
                }
            }
            else
            {
                mSelectedShipper = null;
                mProcessData.mLabellessReturnDtls.Shipper = null;
            }

            // The button reads "Process Print" only when printing is supported, Yes is chosen, and
            // an DALSALORAccount shipper is selected. Otherwise it reads "Continue".
            if (Utility.IsAPSupportsPrinting() && (mPrintOption.CheckedRadioButtonId != -1) && (mPrintOptionYes.Checked) && (mSelectedShipper != null) && (mSelectedShipper.Payer == EPayer.DALSALORAccount))
            {
                mContinueButton.Text = Resources.GetString(Resource.String.ProcessPrint);
            }
            else
            {
                mContinueButton.Text = Resources.GetString(Resource.String.Continue);
            }
            UpdateDoneButtonState();
        }

        /// <summary>
        /// Radio group handler. The error text is hidden once an option is chosen. The choice is
        /// recorded in mSelectedPosition and DoPrint and stored back in the process data. Choosing
        /// Yes with no selected shipper leaves the button text unchanged.
        /// </summary>
        private void MPrintTypeGroup_CheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            if (mPrintOption.CheckedRadioButtonId == -1)
            {
                mPrintError.Visibility = ViewStates.Visible;
            }
            else
            {
                mPrintError.Visibility = ViewStates.Invisible;
            }

            switch (e.CheckedId)
            {
                case Resource.Id.printOptionNo:
                    mSelectedPosition = PRINT_NO;
                    mContinueButton.Text = Resources.GetString(Resource.String.Continue);
                    mProcessData.mLabellessReturnDtls.DoPrint = false;
                    TakeAction.SetProcessData(mProcessData);
                    break;
                case Resource.Id.printOptionYes:
                    mSelectedPosition = PRINT_YES;
                    if ((mSelectedShipper != null) && (mSelectedShipper.AccountInformation.AccountName != null) && (!mSelectedShipper.AccountInformation.AccountName.Equals(string.Empty)))
                    {
                        if (mSelectedShipper.Payer == EPayer.DALSALORAccount)
                        {
                            mContinueButton.Text = Resources.GetString(Resource.String.ProcessPrint);
                        }
                        else
                        {
                            mContinueButton.Text = Resources.GetString(Resource.String.Continue);
                        }
                    }
                    mProcessData.mLabellessReturnDtls.DoPrint = true;
                    TakeAction.SetProcessData(mProcessData);
                    break;
            }
            UpdateDoneButtonState();
        }

        /// <summary>
        /// Called on the background thread after a successful submit. If the tracking number has an
        /// LCO indicator, an alert with the tracking number put into the message is shown, and
        /// printing and navigation to the summary screen wait until OK. Without one, the progress
        /// dialog is closed and the same print and navigate steps run at once.
        /// </summary>
        private void ValidateLCOForPackageAndNavigate()
        {
            string strLCOMessage;
            using (IBarcodeValidator objBarcodeValidator = App.Container.Resolve<IBarcodeValidator>())
            {
                string trackingNo = mProcessData.mLabellessReturnDtls.TrackingNumber;
                string strlcoAccessIndicator = Utility.GetLCOMessageForSingleTrackingNo(trackingNo);

                if (!string.IsNullOrEmpty(strlcoAccessIndicator))
                {
                    // The resource text carries a placeholder token that is replaced with the
                    // actual tracking number.
                    strLCOMessage = Resources.GetString(Resource.String.LCO_Message_Alert).Replace("{TRACKING_NUMBER_TOKEN}", mProcessData.mLabellessReturnDtls.TrackingNumber);

                    Activity.RunOnUiThread(() =>
                    {
                        CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                        mAlertDialog.SetupTitle(Resources.GetString(Resource.String.AlertBattryProvisionTitle));
                        mAlertDialog.SetupMessage(strLCOMessage);
                        mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.AlertBtnOK), (object sender, EventArgs argmts) =>
                        {
                            mAlertDialog?.Dismiss();

                            if (mProcessData.mLabellessReturnDtls != null)
                            {
                                // Printing uses the images from the submit response, which were
                                // stored in mLabellessReturnDtls just before this call.
                                if (mProcessData.mLabellessReturnDtls.DoPrint == true)
                                {
                                    ProcessPrint();
                                }
                            }

                            TakeAction.SetProcessData(mProcessData);
                            TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_Summary, "");

                        });
                        mAlertDialog.Create();
                        mAlertDialog.Show();
                    });
                }
                else
                {
                    mProgressDialog?.Dismiss();

                    if (mProcessData.mLabellessReturnDtls != null)
                    {
                        if (mProcessData.mLabellessReturnDtls.DoPrint == true)
                        {
                            ProcessPrint();
                        }
                    }

                    TakeAction.SetProcessData(mProcessData);
                    TakeAction.NavigateToView(EFragmentIdentifier.LabellessReturn_Summary, "");
                }
            }
        }


        /// <summary>
        /// Collects the label image and then the packing slip image, in that order, and skips any
        /// that are null. The list goes to the base Print call under the "LabellessPrint" name. If
        /// both images are null, an empty list is passed.
        /// </summary>
        public void ProcessPrint()
        {

            List<string> imgList = new List<string>();

            if ((mProcessData.mLabellessReturnDtls != null) && (mProcessData.mLabellessReturnDtls.LabelImage != null))
            {
                imgList.Add(mProcessData.mLabellessReturnDtls.LabelImage);
            }

            if ((mProcessData.mLabellessReturnDtls != null) && (mProcessData.mLabellessReturnDtls.PackingSlipImage != null))
            {
                imgList.Add(mProcessData.mLabellessReturnDtls.PackingSlipImage);
            }

            Print(Activity, "LabellessPrint", imgList);
        }

        /// <summary>
        /// Shows the print choices only when printing is supported. Yes becomes the default when
        /// nothing is checked, and DoPrint is set to match. Without printing support the block is
        /// removed from the layout and DoPrint is not touched here.
        /// </summary>
        private void HandlePrintBlockVisibility()
        {
            if (Utility.IsAPSupportsPrinting() == true)
            {
                mPrintBlock.Visibility = ViewStates.Visible;
                if (mPrintOption.CheckedRadioButtonId == -1)
                {
                    mPrintOptionYes.Checked = true;
                    mProcessData.mLabellessReturnDtls.DoPrint = true;
                }
            }
            else
            {
                mPrintBlock.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// The button is enabled only when a shipper is set and, if printing is supported, a print
        /// option is chosen. For example, a shipper with printing supported but no option chosen
        /// gives disabled, and a shipper without printing support gives enabled.
        /// </summary>
        public void UpdateDoneButtonState()
        {
            if (mProcessData.mLabellessReturnDtls.Shipper != null)
            {
                if (Utility.IsAPSupportsPrinting() == true)
                {
                    if (mPrintOption.CheckedRadioButtonId == -1)
                    {
                        mContinueButton.Enabled = false;
                    }
                    else
                    {
                        mContinueButton.Enabled = true;
                    }
                }
                else
                {
                    mContinueButton.Enabled = true;
                }
            }
            else
            {
                mContinueButton.Enabled = false;
            }
        }

        #region TextWatcher

        /// <summary>
        /// Every edit filters the list. Only an empty box clears the selection. Text that matches
        /// no shipper keeps the earlier selection, and Continue rejects it by name later.
        /// </summary>
        void ITextWatcher.AfterTextChanged(IEditable s)
        {
            if (s != null)
            {
                TextfeildValueChanged(s.ToString());
                if (string.IsNullOrEmpty(s.ToString()))
                {
                    mSelectedShipper = null;
                    mProcessData.mLabellessReturnDtls.Shipper = null;
                    UpdateDoneButtonState();
                }
            }
        }

        void ITextWatcher.BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
        {
        }

        void ITextWatcher.OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {
        }
        #endregion TextWatcher

        /// <summary>
        /// Refreshes the sync time shown in this fragment's own view.
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }
    }
}
