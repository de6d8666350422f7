/*
 * Drives the consolidated-returns screen in one of two modes, chosen by ShowRadioButtons before
 * the view is inflated. In radio mode the user picks bag, consolidate/non-consolidate or reprint,
 * and Continue either navigates through HomeActivity or opens a ReprintLabelsListDialog built from
 * stored CloseBagRePrintData records. In key-in mode the user types a package reference, and
 * Continue hands it to HomeActivity.HandleDecodeData. A reprint pick comes back through
 * OnClickedItemToReprint, which asks IConsolidationManager for a CARTON_CLOSE response and prints
 * its label image as a bitmap or as a ZPL/EPL string. The fragment and HomeActivity share state
 * through the activity flags IsReprintLabelRadioBtnChecked, IsClosePolyBagView and
 * IsPrintingAllowedForCloseBagDetails.
 */
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Droid;
using DALSALOR.AccessPoint.RetailApp.Droid.Activity;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Helpers;
using DALSALOR.AccessPoint.RetailApp.Droid.Interfaces;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils.Localization;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// Passes itself to ReprintLabelsListDialog as the IReprintAdapterAction.
    /// OnClickedItemToReprint receives the list position and carton ID of the chosen row.
    /// </summary>
    public class ConsolidatedManagerFragment : BaseFragment, IReprintAdapterAction
    {

        #region Members

        View mContentView = null;
        CustomRadioButton rdbConsolidateNonConsolidate, rdbReprintPackageLabels, rdbBag;
        CustomTextView txtScanMessage = null;
        LinearLayout keyinBlock = null;
        ScrollView scanScrollView = null;
        CustomButton btnContinue, btnCancel;
        /// <summary>
        /// Must be set before OnCreateView runs, because that method reads it to pick the mode. The
        /// click and check handlers read it again later.
        /// </summary>
        public bool ShowRadioButtons = false;
        EditText txtPackageRefNumber = null;
        HomeActivity mActivity = null;
        /// <summary>
        /// Count of scanned packages when the fragment was created. The key-in Continue branch
        /// compares the current count against it to decide whether an empty entry should raise an
        /// error.
        /// </summary>
        private int _initialPackagesCount;
        /// <summary>
        /// package_number_ll, lbl_package_error and btn_clear_package_number are looked up only
        /// when ShowRadioButtons is false, so they stay null in radio mode.
        /// </summary>
        LinearLayout package_number_ll;
        TextView lbl_package_error;
        ImageButton btn_clear_package_number;
        LinearLayout actionBlock;
        LinearLayout print_block;

        CustomRadioButton radio_yes, radio_no;
        /// <summary>
        /// Maps each listed carton ID to its stored record. BtnContinue_Click rebuilds it, and
        /// OnClickedItemToReprint reads it. Dictionary.Add throws if two records share a CartonID.
        /// </summary>
        Dictionary<string, CloseBagRePrintData> labelImageList;
        private CustomProgressDialog progressDialog;

        /// <summary>
        /// Holds rows in the order they are handed to the dialog, so a dialog position indexes
        /// straight into this list.
        /// </summary>
        List<ReprintPackageData> reprintItemDisplayList;
        ReprintLabelsListDialog reprintAlertDialog;
        #endregion

        #region Methods

        /// <summary>
        /// The cast requires the host activity to be HomeActivity. The package count is captured
        /// here, before any scanning on this screen, so later scans show up as growth past
        /// _initialPackagesCount.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            mActivity = (HomeActivity)Activity;
            _initialPackagesCount = mActivity.GetProcessData().mScannedPackagesList.Count;
        }

        /// <summary>
        /// Inflates the shared layout, wires the handlers, then shows or hides blocks according to
        /// ShowRadioButtons.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
                Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.LayoutConsolidatedManagerMain, container, false);

            rdbConsolidateNonConsolidate = mContentView.FindViewById<CustomRadioButton>(Resource.Id.rdbConsolidateNonConsolidate);
            rdbReprintPackageLabels = mContentView.FindViewById<CustomRadioButton>(Resource.Id.rdbReprintPackageLabels);
            rdbBag = mContentView.FindViewById<CustomRadioButton>(Resource.Id.rdbBag);
            txtScanMessage = mContentView.FindViewById<CustomTextView>(Resource.Id.txtScanMsg);
            keyinBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.keyinBlock);
            scanScrollView = mContentView.FindViewById<ScrollView>(Resource.Id.scroll_view);
            btnCancel = mContentView.FindViewById<CustomButton>(Resource.Id.BtnCancel);
            btnContinue = mContentView.FindViewById<CustomButton>(Resource.Id.BtnNext);
            txtPackageRefNumber = mContentView.FindViewById<EditText>(Resource.Id.txt_package_ref_number);
            actionBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.actionBlock);
            print_block = mContentView.FindViewById<LinearLayout>(Resource.Id.printBlock);
            radio_yes = mContentView.FindViewById<CustomRadioButton>(Resource.Id.rdbYes);
            radio_no = mContentView.FindViewById<CustomRadioButton>(Resource.Id.rdbNo);
            txtPackageRefNumber.TextChanged += TxtPackageRefNumber_TextChanged;
            btnContinue.Click += BtnContinue_Click;
            rdbBag.CheckedChange += RdbBag_CheckedChange;
            rdbReprintPackageLabels.CheckedChange += RdbReprintPackageLabels_CheckedChange;

            if (ShowRadioButtons)
            {
                scanScrollView.Visibility = ViewStates.Visible;
                txtScanMessage.Visibility = ViewStates.Gone;
                btnCancel.Visibility = ViewStates.Gone;
                btnContinue.Visibility = ViewStates.Visible;
                // The print choice block appears only when the access point supports printing and
                // its country code differs, ignoring case, from the configured
                // CountryCodeCheckForPrintingConsolidatedReturn value. RdbBag_CheckedChange
                // repeats the same test.
                print_block.Visibility = Utility.IsAPSupportsPrinting() && !Utility.GetAccessPointDetails().CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"), StringComparison.OrdinalIgnoreCase) ? ViewStates.Visible : ViewStates.Gone;
                btnContinue.Enabled = true;
                // In radio mode there is nothing to scan, so the hardware scanner and the scan
                // button are both turned off.
                mActivity.DisableScannerDevice();
                mActivity.EnableScanButton(false);
            }
            else
            {
                // These views exist only in key-in mode. TxtPackageRefNumber_TextChanged and
                // ShowError rely on them being non-null.
                package_number_ll = mContentView.FindViewById<LinearLayout>(Resource.Id.package_number_ll);
                btn_clear_package_number = mContentView.FindViewById<ImageButton>(Resource.Id.img_btn_clear);

                btn_clear_package_number.Click += (s, e) =>
                {
                    txtPackageRefNumber.Text = "";
                };

                lbl_package_error = mContentView.FindViewById<TextView>(Resource.Id.lbl_package_error);
                scanScrollView.Visibility = ViewStates.Gone;
                txtScanMessage.Visibility = ViewStates.Visible;
                // The key-in block is shown and the scanner is enabled only on Zebra devices. On
                // other devices just the scan message is visible.
                if (Utility.IsZebraDevice)
                {
                    keyinBlock.Visibility = ViewStates.Visible;
                    mActivity.EnableScannerDevice();
                }
                // Both buttons start disabled and are re-enabled by
                // TxtPackageRefNumber_TextChanged once the text is non-blank.
                btnCancel.Enabled = false;
                btnContinue.Enabled = false;
            }
            rdbConsolidateNonConsolidate.CheckedChange += RdbConsolidateNonConsolidate_CheckedChange;
            if (ShowRadioButtons)
            {
                btnContinue.Visibility = ViewStates.Visible;
                // Seeds the activity flag from the radio's current state, because the
                // CheckedChange handler only fires on later changes.
                mActivity.IsClosePolyBagView = !rdbConsolidateNonConsolidate.Checked;
            }

            return mContentView;
        }

        /// <summary>
        /// Keeps the activity flag in step with the reprint radio. BtnContinue_Click checks this
        /// flag first, so while it is true, reprint takes priority over every other branch.
        /// </summary>
        private void RdbReprintPackageLabels_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            mActivity.IsReprintLabelRadioBtnChecked = e.IsChecked;
        }

        /// <summary>
        /// Checking bag clears the reprint flag. The print block is shown, with Yes preselected,
        /// only in radio mode, with printing supported, with a country code that differs from the
        /// configured one, and with bag checked. In every other case, including bag becoming
        /// unchecked, the block is hidden.
        /// </summary>
        private void RdbBag_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (e.IsChecked)
            {
                mActivity.IsReprintLabelRadioBtnChecked = false;
            }
            if (ShowRadioButtons && Utility.IsAPSupportsPrinting() && !Utility.GetAccessPointDetails().CountryCode.Equals(App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"), StringComparison.OrdinalIgnoreCase) && rdbBag.Checked)
            {
                print_block.Visibility = ViewStates.Visible;
                radio_yes.Checked = true;

            }
            else
            {
                print_block.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Shows or hides the buttons as the reference text changes. A text of only spaces counts
        /// as empty, because the length is measured after Trim.
        /// </summary>
        private void TxtPackageRefNumber_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            //For Non Zebra, the component won't be initialized
            if (lbl_package_error == null)
                return;

            ///Clearing the error messages for any input value
            lbl_package_error.Visibility = ViewStates.Gone;

            //Disables the buttons for empty strings
            if (txtPackageRefNumber.Text.Trim().Length == 0)
            {
                btnCancel.Enabled = false;
                btnContinue.Enabled = false;
                btn_clear_package_number.Visibility = ViewStates.Invisible;
            }
            else
            {
                btnCancel.Enabled = true;
                btnContinue.Enabled = true;
                btn_clear_package_number.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Posts to the UI thread so it can be called from any thread. It needs lbl_package_error,
        /// which exists only in key-in mode.
        /// </summary>
        public void ShowError(string message)
        {
            mActivity.RunOnUiThread(() =>
            {
                lbl_package_error.Text = message;
                lbl_package_error.Visibility = ViewStates.Visible;
            });
        }

        /// <summary>
        /// Sends a non-blank reference to the activity after a 150 ms pip tone at volume 100. The
        /// trimmed text is passed with the flag set to true. For a blank entry it hides the
        /// keyboard and shows the empty-number error instead.
        /// </summary>
        void ValidateAction()
        {
            if (txtPackageRefNumber.Text.ToString().Trim() != string.Empty)
            {
                ToneGenerator toneGen1 = new ToneGenerator(Android.Media.Stream.Music, 100);
                toneGen1.StartTone(Tone.CdmaPip, 150);
                mActivity.HandleDecodeData(txtPackageRefNumber.Text.ToString().Trim(), true);
            }
            else
            {
                HideKeyboard(txtPackageRefNumber);
                ShowError(Resources.GetString(Resource.String.txt_empty_package_number_error));
            }
        }

        /// <summary>
        /// Focuses the view and then forces the soft keyboard open. Nothing happens if the view or
        /// the activity is null.
        /// </summary>
        void ShowKeyboard(View pView)
        {
            if (pView != null)
            {
                if (Activity != null)
                {
                    pView.RequestFocus();
                    InputMethodManager inputMethodManager = Activity.ApplicationContext.GetSystemService(Context.InputMethodService) as InputMethodManager;
                    inputMethodManager.ShowSoftInput(pView, Android.Views.InputMethods.ShowFlags.Forced);
                    inputMethodManager.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);

                }
            }
        }
        /// <summary>
        /// Hiding needs the view's window token, so a view that is not attached to a window is left
        /// alone.
        /// </summary>
        void HideKeyboard(View pView)
        {
            if (pView != null && Activity != null)
            {
                pView.RequestFocus();
                if (pView.WindowToken != null)
                {
                    InputMethodManager inputMethodManager = Activity.ApplicationContext.GetSystemService(Context.InputMethodService) as InputMethodManager;
                    inputMethodManager.HideSoftInputFromWindow(pView.WindowToken, 0);
                }
            }

        }

        /// <summary>
        /// There are three paths: the reprint dialog when the reprint flag is set, navigation in
        /// radio mode, and submitting the typed reference in key-in mode.
        /// </summary>
        private void BtnContinue_Click(object sender, EventArgs e)
        {
            if (mActivity.IsReprintLabelRadioBtnChecked)
            {
                reprintItemDisplayList = new List<ReprintPackageData>();

                using (IBaseRepository<CloseBagRePrintData> baseRep = App.Container.Resolve<IBaseRepository<CloseBagRePrintData>>())
                {
                    labelImageList = new Dictionary<string, CloseBagRePrintData>();
                    // Demo mode lists one record. Otherwise the five records with the greatest
                    // CartonID are listed. CartonID is a string, so ordering is by text, for
                    // example "9" sorts above "10".
                    List<CloseBagRePrintData> bagDetails = App.IsDemoRunning ? baseRep.GetItems().Take(1).ToList() : baseRep.GetItems().OrderByDescending(x => x.CartonID).Take(5).ToList();
                    if (bagDetails != null && bagDetails.Count() > 0)
                    {
                        foreach (CloseBagRePrintData closeBagDetail in bagDetails)
                        {
                            reprintItemDisplayList.Add(new ReprintPackageData { CartonId = closeBagDetail.CartonID, DisplayDateTime = closeBagDetail.DroppedOffTime });
                            labelImageList.Add(closeBagDetail.CartonID, closeBagDetail);
                        }
                    }

                    // The dialog is created and shown even when no records were found, so in that
                    // case it opens with an empty list.
                    reprintAlertDialog = new ReprintLabelsListDialog(Activity, this, reprintItemDisplayList);
                    reprintAlertDialog.Create();
                    reprintAlertDialog.Show();
                }
            }
            else
            {
                if (ShowRadioButtons)
                {
                    if (rdbConsolidateNonConsolidate.Checked)
                    {
                        if (Utility.IsZebraDevice)
                        {
                            // Only an access point that cannot print and whose country code
                            // matches the configured value gets the alert. The method then returns
                            // without any navigation.
                            if (!Utility.IsAPSupportsPrinting() && Utility.GetAccessPointDetails().CountryCode.Equals((App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn")), StringComparison.OrdinalIgnoreCase))
                            {
                                //display alert that AP doesn't support printing
                                Activity.RunOnUiThread(() =>
                                {
                                    CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                                    mAlertDialog.SetupTitle(Resources.GetString(Resource.String.txt_message));
                                    string mAlertMessage = Resources.GetString(Resource.String.txt_ap_not_supports_printing);
                                    mAlertDialog.SetupHTMLFormattedText(mAlertMessage);
                                    mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.txt_ok), (senderAlert, args) =>
                                    {
                                        mAlertDialog.Dismiss();
                                    });
                                    mAlertDialog.Create();
                                    mAlertDialog.Show();

                                });
                                App.Container.Resolve<ILogger>().Log(LogLevel.Trace,"This AP doesn't supports printing. Stops the flow here by showing alert to the user");
                                return;
                            }
                            // Every other Zebra case re-shows this fragment through the activity
                            // with false, while non-Zebra devices go to ScanButtonPart.
                            mActivity.Show_ConsolidatedManagerFragment(false);

                        }
                        else
                        {
                            mActivity.ScanButtonPart();
                        }
                    }
                    else if (Utility.GetAccessPointDetails().CountryCode.Equals((App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn")), StringComparison.OrdinalIgnoreCase))
                    {
                        // When the country code matches the configured value, the CloseBag view
                        // opens and no print choice is recorded.
                        mActivity.NavigateToView(EFragmentIdentifier.CloseBag, "");
                    }
                    else
                    {
                        // Printing for the bag list is allowed only when the access point supports
                        // printing and Yes is checked. For example, supported with No checked
                        // gives false.
                        mActivity.IsPrintingAllowedForCloseBagDetails = Utility.IsAPSupportsPrinting() && radio_yes.Checked;
                        mActivity.NavigateToView(EFragmentIdentifier.PpATNBagList, "");
                    }
                }
                else
                {
                    // A blank entry triggers ValidateAction, which shows its error, only while no
                    // package has been added since creation. With an initial count of 3 and a
                    // current count of 4, an empty Continue does nothing. With both at 3 it shows
                    // the error.
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "KeyInZebraFragment --> Done Button Clicked");
                    HideKeyboard(txtPackageRefNumber);
                    if (txtPackageRefNumber.Text.ToString().Trim() != string.Empty ||
                        mActivity.GetProcessData().mScannedPackagesList.Count <= _initialPackagesCount)
                    {
                        ValidateAction();
                    }
                }
            }
        }

        /// <summary>
        /// Checking this option clears the reprint flag. In radio mode it also keeps Continue
        /// visible, disables key-in and sets IsClosePolyBagView to the opposite of the checked
        /// state.
        /// </summary>
        private void RdbConsolidateNonConsolidate_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (e.IsChecked)
            {
                mActivity.IsReprintLabelRadioBtnChecked = false;
            }
            if (ShowRadioButtons)
            {
                btnContinue.Visibility = ViewStates.Visible;
                mActivity.EnableKeyInButton(false);
                mActivity.IsClosePolyBagView = !rdbConsolidateNonConsolidate.Checked;
            }
        }

        /// <summary>
        /// Re-checking bag on every resume resets the option. When bag was not already checked,
        /// this raises RdbBag_CheckedChange, which recomputes the print block and clears the
        /// reprint flag. Reprint visibility is then recomputed from the stored records.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            mActivity.SetPopIsRequired(false);
            rdbBag.Checked = true;
            SetTextForSyncTimer(mContentView);
            Activity.InvalidateOptionsMenu();
            ToggleReprintRadioButtonVisibility();
        }

        /// <summary>
        /// Reprint is offered only when all three hold: the country code differs from the
        /// configured value, the access point supports printing, and at least one
        /// CloseBagRePrintData record is stored. Any exception is logged and leaves the current
        /// visibility in place.
        /// </summary>
        private void ToggleReprintRadioButtonVisibility()
        {
            try
            {
                if (!Utility.GetAccessPointDetails().CountryCode.Equals((App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn")), StringComparison.OrdinalIgnoreCase))
                {
                    if (Utility.IsAPSupportsPrinting())
                    {
                        using (IBaseRepository<CloseBagRePrintData> baseRep = App.Container.Resolve<IBaseRepository<CloseBagRePrintData>>())
                        {
                            List<CloseBagRePrintData> reprintCheckList = baseRep.GetItems();
                            if (reprintCheckList != null && reprintCheckList.Count > 0)
                            {
                                rdbReprintPackageLabels.Visibility = ViewStates.Visible;
                                App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "Reprint radio button is displayed");
                            }
                            else
                            {
                                rdbReprintPackageLabels.Visibility = ViewStates.Gone;
                            }
                        }
                    }
                    else
                    {
                        rdbReprintPackageLabels.Visibility = ViewStates.Gone;
                    }
                }
                else
                {
                    rdbReprintPackageLabels.Visibility = ViewStates.Gone;
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Exception in ConsolidateManagerFragment-> ToggleReprintRadioButtonState() " + ex.InnerException);
            }
        }

        /// <summary>
        /// Marks the chosen row and refreshes the dialog's adapter. It then requests a fresh
        /// CARTON_CLOSE response for that carton and prints the returned label image. A carton ID
        /// missing from labelImageList, or one that is not numeric, throws into the catch below and
        /// is only logged.
        /// </summary>
        public void OnClickedItemToReprint(int pos, string uniqueValue)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "clicked item at position: " + pos + " with cartonID: " + uniqueValue);
            try
            {
                UpdateDataListSelection(pos);
                reprintAlertDialog.InitializeAdapter(reprintItemDisplayList, this);
                IConsolidationManager consolidationManager = App.Container.Resolve<IConsolidationManager>();
                string labelImageToPrint = string.Empty;
                if (consolidationManager != null)
                {
                    var item = labelImageList[uniqueValue];
                    if (item != null && !string.IsNullOrEmpty(item.CartonID))
                    {
                        int cartonId = Convert.ToInt32(item.CartonID);
                        // Demo mode makes the call synchronously on the calling thread, without a
                        // progress dialog, and prints only when a non-empty image comes back.
                        if (App.IsDemoRunning)
                        {
                            ConsolidateReturnResponse rePrintResponse = consolidationManager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.CARTON_CLOSE,
                                null, cartonId: cartonId);
                            if (rePrintResponse != null && rePrintResponse.IsSuccessResponse && rePrintResponse.ResponseData != null && !string.IsNullOrEmpty(rePrintResponse.ResponseData.CartonLabelImage))
                            {
                                labelImageToPrint = rePrintResponse.ResponseData.CartonLabelImage;
                                if (!string.IsNullOrEmpty(labelImageToPrint))
                                    PrintLabel(labelImageToPrint);
                                else
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "print label is empty");
                            }
                        }
                        else
                        {
                            INetworkHelper networkHelper = App.Container.Resolve<INetworkHelper>();
                            if (networkHelper != null && networkHelper.IsNetworkAvailable())
                            {
                                // The network call runs on a background thread. The UI-thread work
                                // is posted with RunOnUiThread, which queues in order, so the
                                // progress dialog is shown before either Dismiss runs.
                                var thread = new System.Threading.Thread(delegate ()
                                {
                                    ConsolidateReturnResponse rePrintResponse = null;
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "ConsolidateManagerFragment-> creates a new thread for network call");
                                    Activity.RunOnUiThread(() =>
                                    {
                                        progressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.txt_processing_please_wait));
                                        progressDialog.Show();
                                    });

                                    rePrintResponse = consolidationManager.TriggerConsolidateReturnAPICall(ConsolidatedReturnsAPITypes.CARTON_CLOSE,
                                            null, cartonId: cartonId);

                                    // A null response only dismisses the progress dialog and is
                                    // logged. The user sees no message.
                                    if (rePrintResponse == null)
                                    {
                                        App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "ConsolidateManagerFragment-> rePrintResponse response is null");
                                        Activity.RunOnUiThread(() =>
                                        {
                                            progressDialog.Dismiss();
                                        });
                                        return;
                                    }

                                    Activity.RunOnUiThread(() =>
                                    {
                                        progressDialog.Dismiss();
                                    });
                                    if (rePrintResponse.IsSuccessResponse)
                                    {
                                        if (rePrintResponse.ResponseData != null && !string.IsNullOrEmpty(rePrintResponse.ResponseData.CartonLabelImage))
                                        {
                                            labelImageToPrint = rePrintResponse.ResponseData.CartonLabelImage;
                                        }
                                        else
                                        {
                                            App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidateManagerFragment->REPRINT call response is corrupted. No Print label received ");
                                        }
                                    }
                                    else
                                    {
                                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidateManagerFragment-> REPRINT call failed due to error: " + rePrintResponse.ErrorCode + "-" + rePrintResponse.ErrorMessage);
                                        Activity.RunOnUiThread(() =>
                                        {
                                            // A customized message is looked up from the error
                                            // code. If none exists, the fallback is the server
                                            // message followed by the localized error-code label
                                            // and the code in square brackets.
                                            string printErrorMessage = UtilityHelper.GetCustomizedErrorMessageForReturnsMgmt(rePrintResponse.ErrorCode, Activity.Resources);
                                            if (string.IsNullOrEmpty(printErrorMessage))
                                            {
                                                printErrorMessage = rePrintResponse.ErrorMessage + "[" + Resources.GetString(Resource.String.txt_error_code) + " " + rePrintResponse.ErrorCode + "]";
                                            }
                                            CustomAlertDialog AlertDialog = new CustomAlertDialog(Activity);
                                            AlertDialog.SetupTitle(Resources.GetString(Resource.String.txt_alert));
                                            AlertDialog.SetupMessage(printErrorMessage);
                                            AlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.txt_ok), (senderAlert, args) =>
                                            {
                                                AlertDialog.Dismiss();
                                            });
                                            AlertDialog.Create();
                                            AlertDialog.Show();

                                        });

                                        return;
                                    }
                                    // A successful response with no image reaches this point with
                                    // labelImageToPrint still empty, so nothing is printed and
                                    // only a log entry is written. PrintLabel is called on the
                                    // background thread.
                                    if (!string.IsNullOrEmpty(labelImageToPrint))
                                        PrintLabel(labelImageToPrint);
                                    else
                                        App.Container.Resolve<ILogger>().Log(LogLevel.Error, "print label is empty");
                                });
                                thread.Start();
                            }
                            else
                            {
                                // Without network nothing is requested. An alert built from
                                // application-context resources tells the user the network is
                                // disabled.
                                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedManagerFragment-> No Network connectivity to print labels");
                                Activity.RunOnUiThread(() =>
                                {
                                    //Show dialog if there is no network connectivity
                                    CustomAlertDialog alertDialog = new CustomAlertDialog(Activity);
                                    alertDialog.SetupTitle(Android.App.Application.Context.Resources.GetString(Resource.String.txt_alert));
                                    alertDialog.SetupMessage(Android.App.Application.Context.Resources.GetString(Resource.String.txt_network_disabled));
                                    alertDialog.SetupPositiveButton(Android.App.Application.Context.Resources.GetString(Resource.String.txt_ok), (senderAlert, args) =>
                                    {
                                        alertDialog.Dismiss();
                                    });
                                    alertDialog.Create();
                                    alertDialog.Show();

                                });

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Exception in ConsolidateManagerFragment-> OnClickedItemToReprint() " + ex.InnerException);
            }
        }

        /// <summary>
        /// Parses the value with the invariant culture and formats it with the "g" pattern, short
        /// date plus short time, in the culture of the app's selected language. Null, empty or
        /// unparsable input, and an unknown culture name, all return an empty string.
        /// </summary>
        public string ConvertDateTimeForSelectedLocale(string valueToConvert)
        {
            try
            {
                if (string.IsNullOrEmpty(valueToConvert))
                    return string.Empty;

                string modifiedDateTime = string.Empty;
                DateTime parsedValue = Convert.ToDateTime(valueToConvert, CultureInfo.InvariantCulture);
                string localeString = LocaleManager.getSelectedLanguage(Activity);
                modifiedDateTime = parsedValue.ToString("g", new CultureInfo(localeString));
                App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"converted dateTime is {modifiedDateTime}");
                return modifiedDateTime;
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Exception in ConsolidateManagerFragment-> ConvertDateTimeForSelectedLocale() " + ex.InnerException);
                return string.Empty;
            }
        }

        /// <summary>
        /// Enforces a single selection: only the row at the index is marked selected. An index
        /// outside the list leaves every row unselected.
        /// </summary>
        void UpdateDataListSelection(int index)
        {
            for (int i = 0; i < reprintItemDisplayList.Count; i++)
            {
                if (i == index)
                {
                    reprintItemDisplayList[i].IsItemSelected = true;
                }
                else
                {
                    reprintItemDisplayList[i].IsItemSelected = false;

                }
            }

        }

        /// <summary>
        /// The access point's label format decides the path. GIF goes through bitmap decoding, ZPL
        /// and EPL are sent as raw text, and any other format prints nothing.
        /// </summary>
        private void PrintLabel(string dataToPrint)
        {
            if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.GIF))
            {
                GenerateGIFPNGAndPrint(dataToPrint);
            }
            else if (Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.ZPL) || Utility.GetAccessPointDetails().LabelFormat.Equals(LabelFormat.EPL))
            {
                PrintZPLEPLLabelOnline(dataToPrint);
            }
        }

        /// <summary>
        /// Decodes the Base64 text and waits synchronously on the bitmap decode. A decode failure
        /// is caught and logged, and no print is attempted.
        /// </summary>
        private void GenerateGIFPNGAndPrint(string pngBase64String)
        {
            try
            {
                byte[] pngByteArray = Android.Util.Base64.Decode(pngBase64String, Android.Util.Base64Flags.Default);
                PrintCode(Android.Graphics.BitmapFactory.DecodeByteArrayAsync(pngByteArray, 0, pngByteArray.Length).Result);
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidatedReturnsFragment-> GenerateGIFPNGAndPrint error: " + ex.InnerException?.ToString());
            }
        }

        /// <summary>
        /// A null bitmap, which the decoder yields for unreadable image bytes, is ignored.
        /// Otherwise the image is printed as a one-item list under the
        /// ConsolidatedReturnQRCodePrint tag.
        /// </summary>
        private void PrintCode(Android.Graphics.Bitmap bitmap)
        {
            if (bitmap == null)
                return;

            List<Android.Graphics.Bitmap> arrayToPrint = new List<Android.Graphics.Bitmap>();
            if (arrayToPrint != null)
            {
                arrayToPrint.Add(bitmap);
                this.Print(Activity, "ConsolidatedReturnQRCodePrint", arrayToPrint);
            }
        }

        /// <summary>
        /// Sends the label text as a single-item collection with PDF printing turned off, and skips
        /// empty input.
        /// </summary>
        private void PrintZPLEPLLabelOnline(string labelString)
        {
            if (!string.IsNullOrEmpty(labelString))
            {
                List<string> labelCollectionToPrint = new List<string>();
                labelCollectionToPrint.Add(labelString);
                this.Print(Activity, "ConsolidateZPLEPLPrint", labelCollectionToPrint, isPdfPrinting: false);
            }
        }
        #endregion
    }
}
