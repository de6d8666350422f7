/*
 * Shows the payment and package-release step of a pickup for the package selected in the shared
 * process data, and moves the flow on once the entered payment and release details pass their
 * checks. OnResume reloads that shared data each time the screen becomes visible. It then fills in
 * the charges, the VAT controls and either the release-code entry or the barcode area, and finally
 * marks empty inputs red. The continue handler requires the typed payment to equal the shipping
 * plus import dues and may stop for VAT customer details in PL or IT. After that it records the
 * dues as received and either validates the release code and claimant name or goes straight to the
 * scanned-packages list. The VAT checkbox and edit link hand the shared data to the VAT screens,
 * and whatever those screens store is read back through the same shared data on the next resume.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Java.Util;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using Android.Content.Res;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// View references are looked up once in OnCreateView, while the process-data reference is
    /// replaced on every resume, so handlers see whatever the VAT screens left in it.
    /// </summary>
    public class PickUpPaymentFragment : BaseFragment
    {
        private View mContentView;
        /// <summary>
        /// Taken from TakeAction in OnResume rather than OnCreate, so handlers work on the data as
        /// it stood when the screen last became visible; the VAT navigation handlers store it back
        /// with SetProcessData before leaving.
        /// </summary>
        private ProcessData mProcessData;
        private CustomButton mContinueButton;
        private LinearLayout mPaymentBlock, mPackageReleaseBlock;
        /// <summary>
        /// Release-code and claimant-name inputs; ProcessEPRA checks them only for EPRA packages,
        /// but ValidateAndHighlightEmptyView marks them red whenever they are empty, hidden or not.
        /// </summary>
        private CustomEditText mERPAField, mCustomerNameField;
        private CustomTextView mShipperCharge;
        private CustomTextView mImportCharge;
        private CustomTextView mPaymentRequired;
        private CustomTextView mPackageIdTV;
        private CustomPaymentEditText mPaymentReceived;
        private View mPickUpDividerView;
        private CustomTextView mPaymentTitle;
        private LinearLayout mPackageReleaseCodeTitleBlock, mPackageReleaseCodeBlock;
        private CustomTextView mPackageReleaseCodeTV;
        private LinearLayout mPackageReleaseBarCodeBlock;
        private CustomTextView mPackageReleaseBarcodeTV;
        private LinearLayout mEPRADataBlock;
        private CustomCheckBox mVATCheck;
        private View mVATDivider;
        private TextView mVATEdit;
        /// <summary>
        /// Read once per fragment creation; it gates both whether the VAT checkbox is shown and the
        /// VAT stop in the continue handler.
        /// </summary>
        bool isCustomerTypeSelectionSupported;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            isCustomerTypeSelectionSupported = App.Container.Resolve<ILabellessReturnManager>().IsCustomerTypeSelectionSupported();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflated with attachToRoot false, leaving the host to add the returned view to the
            // container.
            mContentView = inflater.Inflate(Resource.Layout.fragment_pickup_payment, container, false);
            mPaymentTitle = mContentView.FindViewById<CustomTextView>(Resource.Id.txtPaymentTitle);
            mContinueButton = mContentView.FindViewById<CustomButton>(Resource.Id.btnContinue);
            mPaymentBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.ltPayment);
            mPackageReleaseCodeTitleBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.ltPackageReleaseCodeTitle);
            mPackageReleaseBarCodeBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.ltPackageReleaseBarcode);
            mPackageReleaseBarcodeTV = mContentView.FindViewById<CustomTextView>(Resource.Id.txtPackageReleaseBarcode);
            mPackageReleaseCodeBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.ltPackageReleaseCode);
            mPackageReleaseCodeTV = mContentView.FindViewById<CustomTextView>(Resource.Id.txtPackageReleaseCode);
            mPackageReleaseBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.ltPackageRelease);
            mPackageIdTV = mContentView.FindViewById<CustomTextView>(Resource.Id.txtPackageTNTValue);
            mERPAField = mContentView.FindViewById<CustomEditText>(Resource.Id.etPackageRelease);
            mCustomerNameField = mContentView.FindViewById<CustomEditText>(Resource.Id.txtCustomerNameEdit);
            mPaymentReceived = mContentView.FindViewById<CustomPaymentEditText>(Resource.Id.emPaymentReceived);
            mShipperCharge = mContentView.FindViewById<CustomTextView>(Resource.Id.txtShipperChargeValue);
            mImportCharge = mContentView.FindViewById<CustomTextView>(Resource.Id.txtImportChargeValue);
            mPaymentRequired = mContentView.FindViewById<CustomTextView>(Resource.Id.txtTotalValue);
            mPickUpDividerView = mContentView.FindViewById<View>(Resource.Id.v_pickup_divider);
            mEPRADataBlock = mContentView.FindViewById<LinearLayout>(Resource.Id.ltEPRA);
            mVATCheck = mContentView.FindViewById<CustomCheckBox>(Resource.Id.VAT_check);
            mVATDivider = mContentView.FindViewById<View>(Resource.Id.VAT_divider);
            mVATEdit = mContentView.FindViewById<TextView>(Resource.Id.VAT_edit);

            // Handlers are wired once per view creation, and they read mProcessData, which is only
            // assigned in OnResume, so they depend on OnResume having run before any click.
            mContinueButton.Click += MContinueButton_Click;
            mVATCheck.Click += MCheckboxButton_Click;
            // Removes the red border that ValidateAndHighlightEmptyView set once the field holds
            // text; emptying the field again does not bring the red back until the next
            // validation.
            mERPAField.TextChanged += (sender, e) =>
            {
                if (!string.IsNullOrEmpty(e.Text.ToString()))
                {
                    mERPAField.SetBackgroundResource(Resource.Drawable.bottom_border);
                }
            };
            mCustomerNameField.TextChanged += (sender, e) =>
            {
                if (!string.IsNullOrEmpty(e.Text.ToString()))
                {
                    mCustomerNameField.SetBackgroundResource(Resource.Drawable.bottom_border);
                }
            };
            // Opens the VAT flow for the access point's country: PL goes straight to the details
            // screen, and every other country goes to customer-type selection first. The process
            // data is stored before navigating so the next screen reads the current package.
            mVATEdit.Click += (object senderAlert, EventArgs args) =>
            {
                if (Utility.GetAccessPointDetails().CountryCode.ToUpper() == "PL")
                {
                    TakeAction.SetProcessData(mProcessData);
                    TakeAction.NavigateToView(EFragmentIdentifier.PickUpPayment_VAT_Details);
                }
                else
                {
                    TakeAction.SetProcessData(mProcessData);
                    TakeAction.NavigateToView(EFragmentIdentifier.PickUpPayment_VAT_CustomerTypeSelection);
                }
            };
            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Order matters here: mProcessData must be loaded before PopulatePkgsWithPaymentDues
            // reads it, and highlighting runs last, over the filled-in views.
            TakeAction.EnableScanButton(false);
            SetTextForSyncTimer(mContentView);
            mProcessData = TakeAction.GetProcessData();
            PopulatePkgsWithPaymentDues();
            ValidateAndHighlightEmptyView();
        }

        private void PopulatePkgsWithPaymentDues()
        {
            // The payment area is filled only when the selected package has at least one due;
            // otherwise the payment block and divider are hidden.
            if (mProcessData != null && mProcessData.mSelectedCPPackage != null && mProcessData.mSelectedCPPackage.PaymentsDue != null && mProcessData.mSelectedCPPackage.PaymentsDue.Any())
            {
                var cultureInfo = GetCultureInfo();
                var nf = Android.Icu.Text.NumberFormat.GetNumberInstance(GetCultureInfoLocale());

                mPickUpDividerView.Visibility = ViewStates.Visible;
                mPackageIdTV.Text = mProcessData.mSelectedCPPackage.TrackNo;

                // Dues are matched by their type code written as a two-digit string, so an enum
                // value of 1 would match "01". Each category is summed, and dues of any other type
                // are left out of both the display and the total. Example: shipping dues of 4.00
                // and 6.00 plus an import due of 5.50 show 10.00, 5.50 and a total of 15.50.
                decimal shipperPaymentCharge = mProcessData.mSelectedCPPackage.PaymentsDue.ToList().Where(due => due.AmountsDueType.Equals(((int)PaymentAmountType.SHIPPING).ToString("D2"))).Sum(z => z.AmountsDue);
                decimal importPaymentCharge = mProcessData.mSelectedCPPackage.PaymentsDue.ToList().Where(due => due.AmountsDueType.Equals(((int)PaymentAmountType.IMPORT).ToString("D2"))).Sum(z => z.AmountsDue);

                // The currency comes from the first due only and is appended to all three amounts.
                mShipperCharge.Text = shipperPaymentCharge.ToLocalizedNumberFormat("#0.00") + string.Format(" {0}", mProcessData.mSelectedCPPackage.PaymentsDue.First().Currency);
                mImportCharge.Text = importPaymentCharge.ToLocalizedNumberFormat("#0.00") + string.Format(" {0}", mProcessData.mSelectedCPPackage.PaymentsDue.First().Currency);
                mPaymentRequired.Text = (shipperPaymentCharge + importPaymentCharge).ToLocalizedNumberFormat("#0.00") + string.Format(" {0}", mProcessData.mSelectedCPPackage.PaymentsDue.First().Currency);

                // The payment input gets the screen's culture and the first due's currency.
                mPaymentReceived.SetCultureInfo(cultureInfo);
                mPaymentReceived.SetTextViewValue(mProcessData.mSelectedCPPackage.PaymentsDue.First().Currency);

                // VAT controls appear only when customer-type selection is supported, the import
                // charge is above zero and the package needs VAT; otherwise the checkbox and edit
                // link are hidden and the link is made unclickable. The inner test repeats these
                // conditions and adds the PL country check, which only picks the label texts.
                if (isCustomerTypeSelectionSupported && importPaymentCharge > decimal.Zero && mProcessData.mSelectedCPPackage.IsVATRequiredPackage)
                {
                    if (isCustomerTypeSelectionSupported && importPaymentCharge > decimal.Zero && mProcessData.mSelectedCPPackage.IsVATRequiredPackage && Utility.GetAccessPointDetails().CountryCode.ToUpper() == "PL")
                    {
                        mVATCheck.Text = Resources.GetString(Resource.String.ag_VAT_click_IAmBusiness);
                        mVATEdit.Text = Resources.GetString(Resource.String.ag_VAT_click_edit_data);
                    }
                    else
                    {
                        mVATCheck.Text = Resources.GetString(Resource.String.ag_VAT_click_VAT_details_external);
                        mVATEdit.Text = Resources.GetString(Resource.String.ag_VAT_click_VAT_details_external_edit);
                    }
                    
                    mVATCheck.Visibility = ViewStates.Visible;

                    // The edit link shows when customer details with a name already exist. Without
                    // them, IT shows the link only if AutoFillVATInfo returns true, PL hides it,
                    // and any other country leaves its visibility as it was.
                    if (mProcessData.mSelectedCPPackage.CustomerDtls != null && mProcessData.mSelectedCPPackage.CustomerDtls.CustomerName != null)
                    {
                        mVATDivider.Visibility = ViewStates.Visible;
                        mVATEdit.Visibility = ViewStates.Visible;
                        mVATEdit.Clickable = true;
                    }
                    else
                    {
                        if (Utility.GetAccessPointDetails().CountryCode.ToUpper() == "IT")
                        {
                            if (Utility.AutoFillVATInfo(mProcessData.mSelectedCPPackage))
                            {
                                mVATDivider.Visibility = ViewStates.Visible;
                                mVATEdit.Visibility = ViewStates.Visible;
                                mVATEdit.Clickable = true;
                            }
                            else
                            {
                                mVATDivider.Visibility = ViewStates.Invisible;
                                mVATEdit.Visibility = ViewStates.Invisible;
                                mVATEdit.Clickable = false;
                            }
                        }
                        else if (Utility.GetAccessPointDetails().CountryCode.ToUpper() == "PL")
                        {
                            mVATDivider.Visibility = ViewStates.Invisible;
                            mVATEdit.Visibility = ViewStates.Invisible;
                            mVATEdit.Clickable = false;
                        }
                    }

                    // The box is checked whenever customer details exist and their name is not the
                    // empty string. A checked box is then disabled, so the operator cannot uncheck
                    // it on this screen once VAT details are present.
                    mVATCheck.Checked = ((mProcessData != null && mProcessData.mSelectedCPPackage != null && mProcessData.mSelectedCPPackage.CustomerDtls != null && mProcessData.mSelectedCPPackage.CustomerDtls.CustomerName != string.Empty) ? true : false);

                    if (mVATCheck.Checked)
                    {
                        mVATCheck.Enabled = false;
                    }
                }
                else
                {
                    mVATDivider.Visibility = ViewStates.Invisible;
                    mVATEdit.Visibility = ViewStates.Invisible;
                    mVATCheck.Visibility = ViewStates.Invisible;
                    mVATEdit.Clickable = false;
                }
            }
            else
            {
                // With no dues, mShipperCharge is not filled in here, and that feeds the EPRA test
                // below.
                mPaymentBlock.Visibility = ViewStates.Gone;
                mPickUpDividerView.Visibility = ViewStates.Gone;
            }

            // There are three release layouts. Non-EPRA packages hide the release area. EPRA
            // packages whose shipper-charge text is non-empty, as the dues branch makes it, show
            // the EPRA title and the release-code entry. Everything else, including EPRA packages
            // without dues, shows the release barcode holding the tracking number.
            if (mProcessData != null && mProcessData.mSelectedCPPackage != null && !mProcessData.mSelectedCPPackage.IsEPRAPackage)
            {
                mPackageReleaseBlock.Visibility = ViewStates.Gone;
                mEPRADataBlock.Visibility = ViewStates.Gone;
                mPickUpDividerView.Visibility = ViewStates.Gone;
            }
            else if (mProcessData != null && mProcessData.mSelectedCPPackage != null && mProcessData.mSelectedCPPackage.IsEPRAPackage && !string.IsNullOrEmpty(mShipperCharge.Text))
            {
                // The title becomes the EPRA text, and the code label above the entry is set to
                // the release-code wording.
                mPaymentTitle.Text = Resources.GetString(Resource.String.str_epra_title);
                mEPRADataBlock.Visibility = ViewStates.Visible;
                mPackageReleaseCodeTV.Text = Resources.GetString(Resource.String.txt_package_release_code);
                mPackageReleaseCodeTitleBlock.Visibility = ViewStates.Visible;
            }
            else
            {
                mPaymentTitle.Text = Resources.GetString(Resource.String.txt_package_release_code);
                mPackageReleaseCodeTV.Text = Resources.GetString(Resource.String.txt_package_release_barcode);
                mPackageReleaseBarCodeBlock.Visibility = ViewStates.Visible;
                mEPRADataBlock.Visibility = ViewStates.Visible;
                // mProcessData and the selected package may be null on this path. It is
                // reached when either of them is null.
                mPackageReleaseBarcodeTV.Text = mProcessData?.mSelectedCPPackage?.TrackNo;
            }
        }

        private void MContinueButton_Click(object sender, EventArgs e)
        {
            // Any exception thrown in this handler is caught below and only logged, so the screen
            // stays as it is with no alert.
            try
            {
                HideKeyboard(mContentView);

                if (mProcessData.mSelectedCPPackage != null && mProcessData.mSelectedCPPackage.PaymentsDue != null && mProcessData.mSelectedCPPackage.PaymentsDue.Any())
                {
                    // A non-empty payment input is checked against the dues; an empty one falls to
                    // the else branch, which shows the same must-equal message.
                    if (mPaymentReceived != null && mPaymentReceived.GetEditTextValue() != string.Empty)
                    {
                        decimal shipperPaymentCharge = mProcessData.mSelectedCPPackage.PaymentsDue.ToList().Where(due => due.AmountsDueType.Equals(((int)PaymentAmountType.SHIPPING).ToString("D2"))).Sum(z => z.AmountsDue);
                        decimal importPaymentCharge = mProcessData.mSelectedCPPackage.PaymentsDue.ToList().Where(due => due.AmountsDueType.Equals(((int)PaymentAmountType.IMPORT).ToString("D2"))).Sum(z => z.AmountsDue);

                        decimal paymentAmountReceived = 0;
                        // TryParse uses the current culture and leaves 0 when the text cannot be
                        // read, so unreadable input fails the equality check unless the dues total
                        // is zero.
                        decimal.TryParse(mPaymentReceived.GetEditTextValue(), out paymentAmountReceived);

                        // The currency carries a leading space, so it sits apart from the amount
                        // once substituted into the message.
                        string paymentCurrency = string.Format(" {0}", mProcessData.mSelectedCPPackage.PaymentsDue.First().Currency);

                        // The payment must equal the total exactly. For dues of 10.00 and 5.50,
                        // entering 15.5 passes because decimal equality ignores trailing zeros,
                        // while 16 fails: the input is cleared and marked, and the alert names the
                        // due amount and currency.
                        if (paymentAmountReceived != shipperPaymentCharge + importPaymentCharge)
                        {
                            string errorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_MSG_PAYMENT_RECEIVED_MUST_EQUAL");
                            errorMessage = errorMessage.Replace("{PAYMENTS_DUE_AMOUNT_TOKEN}", (shipperPaymentCharge + importPaymentCharge).ToLocalizedNumberFormat("#0.00"));
                            errorMessage = errorMessage.Replace("{PAYMENTS_DUE_CURRENCY_TOKEN}", paymentCurrency);
                            mPaymentReceived.RequestFocus();
                            mPaymentReceived.SetEditTextValue(string.Empty);
                            mPaymentReceived.UpdateViewState(true);
                            ShowErrorAlert(errorMessage);
                        }
                        else
                        {
                            // A correct payment for a VAT package with import dues in PL or IT,
                            // when no customer details exist yet, stops here with a
                            // country-specific notice passed to HandleAlertResponse on the UI
                            // thread. Nothing is recorded in that case.
                            if (isCustomerTypeSelectionSupported && Utility.GetAccessPointDetails().CountryCode.ToUpper() == "PL" && mProcessData.mSelectedCPPackage.IsVATRequiredPackage && importPaymentCharge > decimal.Zero && mProcessData.mSelectedCPPackage.CustomerDtls == null)
                            {
                                string mErrorMessage = string.Empty;
                                mErrorMessage = Resources.GetString(Resource.String.ag_VAT_payment_popup_info);
                                Activity.RunOnUiThread(() => { HandleAlertResponse(mErrorMessage); });

                            }
                            else if (isCustomerTypeSelectionSupported && Utility.GetAccessPointDetails().CountryCode.ToUpper() == "IT" && mProcessData.mSelectedCPPackage.IsVATRequiredPackage && importPaymentCharge > decimal.Zero && mProcessData.mSelectedCPPackage.CustomerDtls == null)
                            {
                                string mErrorMessage = string.Empty;
                                mErrorMessage = Resources.GetString(Resource.String.ag_VAT_payment_popup_info_Italy);
                                Activity.RunOnUiThread(() => { HandleAlertResponse(mErrorMessage); });
                            }
                            else
                            {
                                // Each due is copied as a received line with the same type, amount
                                // and currency, so the record holds the dues rather than the typed
                                // figure, which was checked only against the shipping and import
                                // total. Dues of other types are copied as well.
                                List<PackagePaymentReceivedInfo> paymentReceived = new List<PackagePaymentReceivedInfo>();
                                mProcessData.mSelectedCPPackage.PaymentsDue.ForEach(x =>
                                {
                                    paymentReceived.Add(
                                        new PackagePaymentReceivedInfo()
                                        {
                                            InventoryId = x.InventoryId,
                                            TrackNo = x.TrackNo,
                                            AmountsReceivedType = x.AmountsDueType,
                                            AmountsReceived = x.AmountsDue,
                                            Currency = x.Currency
                                        }
                                    );
                                });

                                mProcessData.mSelectedCPPackage.PaymentsReceived = paymentReceived;

                                // EPRA packages go on to the release-code and name checks; the
                                // others go to the scanned-packages list with the back stack
                                // cleared.
                                if (mProcessData.mSelectedCPPackage.IsEPRAPackage)
                                {
                                    ProcessEPRA();
                                }
                                else
                                {
                                    TakeAction.NavigateandClearBackstack(EFragmentIdentifier.PickUpScannedPackages);
                                }
                            }
                            
                        }
                    }
                    else
                    {
                        // With an empty payment input, the message is built the same way, but the
                        // field is only focused, not cleared.
                        decimal shipperPaymentCharge = mProcessData.mSelectedCPPackage.PaymentsDue.ToList().Where(due => due.AmountsDueType.Equals(((int)PaymentAmountType.SHIPPING).ToString("D2"))).Sum(z => z.AmountsDue);
                        decimal importPaymentCharge = mProcessData.mSelectedCPPackage.PaymentsDue.ToList().Where(due => due.AmountsDueType.Equals(((int)PaymentAmountType.IMPORT).ToString("D2"))).Sum(z => z.AmountsDue);

                        decimal paymentReceived = 0;
                        decimal.TryParse(mPaymentReceived.GetEditTextValue(), out paymentReceived);

                        string paymentCurrency = string.Format(" {0}", mProcessData.mSelectedCPPackage.PaymentsDue.First().Currency);

                        string errorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_MSG_PAYMENT_RECEIVED_MUST_EQUAL");
                        errorMessage = errorMessage.Replace("{PAYMENTS_DUE_AMOUNT_TOKEN}", (shipperPaymentCharge + importPaymentCharge).ToLocalizedNumberFormat("#0.00"));
                        errorMessage = errorMessage.Replace("{PAYMENTS_DUE_CURRENCY_TOKEN}", paymentCurrency);
                        mPaymentReceived.RequestFocus();
                        ShowErrorAlert(errorMessage);
                    }
                }
                else if (mProcessData.mSelectedCPPackage.IsEPRAPackage)
                {
                    ProcessEPRA();
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.ERROR, ex, "MContinueButton_Click Failed in PickUpPaymentFragment");
            }
        }


        /// <summary>
        /// Checking the box resets the selected country and opens the VAT flow, with PL
        /// preselecting the business customer type and skipping type selection. Unchecking drops
        /// the package's customer details, customer type and country plus the shared
        /// Utility.VATInfoDetailsList, and hides the edit link. The sender is cast with as, so it
        /// must be a CheckBox.
        /// </summary>
        private void MCheckboxButton_Click(object msender, EventArgs e)
        {
            CheckBox mCheckBox = msender as CheckBox;
            if (mCheckBox.Checked)
            {
                mProcessData.SelectedCountry = null;
                if (Utility.GetAccessPointDetails().CountryCode.ToUpper() == "PL")
                {
                    mProcessData.SelectedCustomerType = CustomerType.Business;
                    TakeAction.SetProcessData(mProcessData);
                    TakeAction.NavigateToView(EFragmentIdentifier.PickUpPayment_VAT_Details);
                }
                else
                {
                    TakeAction.SetProcessData(mProcessData);
                    TakeAction.NavigateToView(EFragmentIdentifier.PickUpPayment_VAT_CustomerTypeSelection);
                }
            }
            else
            {
                mProcessData.mSelectedCPPackage.CustomerDtls = null;
                mProcessData.SelectedCustomerType = CustomerType.None;
                mProcessData.SelectedCountry = null;
                Utility.VATInfoDetailsList = null;
                mVATDivider.Visibility = ViewStates.Invisible;
                mVATEdit.Visibility = ViewStates.Invisible;
                mVATEdit.Clickable = false;
            }
        }
        private void ProcessEPRA()
        {
            // Both inputs must be non-empty before the code format is checked; any failure focuses
            // the relevant field and shows an alert.
            if (mERPAField != null && mERPAField.Text != string.Empty && mCustomerNameField != null && mCustomerNameField.Text != string.Empty)
            {
                if (ValidateEnteredPRC(mERPAField.Text))
                {

                    // The trimmed code is stored, and every listed package's rejection count goes
                    // back to zero once a code of valid format is entered.
                    mProcessData.mSelectedCPPackage.EPRAPin = mERPAField.Text.Trim();

                    mProcessData.mCPPackageList.ForEach((package) => { package.EPRAPinRejectionCount = 0; });

                    // The list entry with the same tracking number also gets the code, so it is
                    // set whether or not that entry is the same object as the selected package.
                    CPPackageData packageToUpdate = mProcessData.mCPPackageList.FirstOrDefault(o => o.TrackNo.Equals(mProcessData.mSelectedCPPackage.TrackNo));
                    if (packageToUpdate != null)
                        packageToUpdate.EPRAPin = mERPAField.Text.Trim();                  

                    if (mCustomerNameField != null)
                    {
                        if (!string.IsNullOrEmpty(mCustomerNameField.Text))
                        {
                            // The claimant name goes onto every package in the list, not only the
                            // selected one, before the flow moves to the scanned-packages list
                            // with the back stack cleared.
                            mProcessData.mCPPackageList.ForEach(x =>
                            {
                                x.ClaimantName = mCustomerNameField.Text.Trim();
                            });

                            mProcessData.mSelectedCPPackage.ClaimantName = mCustomerNameField.Text.Trim();
                            TakeAction.NavigateandClearBackstack(EFragmentIdentifier.PickUpScannedPackages);
                        }
                        else
                        {
                            mCustomerNameField.RequestFocus();
                            ShowErrorAlert(Resources.GetString(Resource.String.str_package_valid_claiment_name));
                        }
                    }


                }
                else
                {
                    // A code that fails the format check keeps its text; only focus and the
                    // localized invalid-code alert follow.
                    mERPAField.RequestFocus();
                    string errorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_MSG_INVALID_PACKAGE_RELEASE_CODE");
                    ShowErrorAlert(errorMessage);
                }
            }
            else
            {
                string errorMessage = string.Empty;
                // The release code takes priority: when both inputs are empty, only its message
                // shows and focus goes to it.
                if (mERPAField != null && mERPAField.Text == string.Empty)
                {
                    mERPAField.RequestFocus();
                    errorMessage = Resources.GetString(Resource.String.str_package_release_code);
                }
                else if (mCustomerNameField != null && mCustomerNameField.Text == string.Empty)
                {
                    mCustomerNameField.RequestFocus();
                    errorMessage = Resources.GetString(Resource.String.str_package_valid_claiment_name);
                }
                ShowErrorAlert(errorMessage);
            }
        }

        /// <summary>
        /// Re-runs empty-field highlighting before the dialog opens, so red borders come with every
        /// alert; the OK button only dismisses.
        /// </summary>
        private void ShowErrorAlert(string message)
        {
            ValidateAndHighlightEmptyView();
            CustomAlertDialog alertDialog = new CustomAlertDialog(Activity);
            // Setting Dialog Title
            alertDialog.SetupTitle(Resources.GetString(Resource.String.str_pickup_emp_earning_info_title));

            //Setting Dialog Message   
            alertDialog.SetupMessage(message);

            // Setting Positive Button        
            alertDialog.SetupPositiveButton(Resources.GetString(Resource.String.ok_button_text), delegate (object senderAlert, EventArgs args)
            {
                alertDialog.Dismiss();
            });
            // Showing Alert Message
            alertDialog.Create();
            alertDialog.Show();
        }

        /// <summary>
        /// Accepts a code whose length passes Between(4, 6) and which int.TryParse can read.
        /// Because TryParse's default style also allows surrounding spaces and a leading sign, a
        /// value like "-123" passes too. The untrimmed text is checked here, while the trimmed text
        /// is what gets stored.
        /// </summary>
        private bool ValidateEnteredPRC(string pRC)
        {
            int totalDigits = 0;
            return (pRC.Length.Between(4, 6) && int.TryParse(pRC, out totalDigits));
        }
        /// <summary>
        /// Passes this screen's root view to the base overload so its sync-time label is updated.
        /// </summary>
        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }
      
        /// <summary>
        /// Empty text inputs get a red border, and the payment input is marked through
        /// UpdateViewState(true). Nothing here clears marks; the TextChanged handlers remove the
        /// red borders once text is entered.
        /// </summary>
        private void ValidateAndHighlightEmptyView()
        {
            if (string.IsNullOrEmpty(mERPAField.Text))
            {
                mERPAField.SetBackgroundResource(Resource.Drawable.bottom_border_red);
            }

            if (string.IsNullOrEmpty(mCustomerNameField.Text))
            {
                mCustomerNameField.SetBackgroundResource(Resource.Drawable.bottom_border_red);
            }

            if (string.IsNullOrEmpty(mPaymentReceived.GetEditTextValue()))
            {
                mPaymentReceived.UpdateViewState(true);
            }
        }
    }
}
