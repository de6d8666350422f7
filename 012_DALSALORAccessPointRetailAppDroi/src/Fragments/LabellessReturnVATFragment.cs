/*
 * Collects a customer's VAT id, name and address for a pickup or a labelless return, checks them
 * and stores them in the shared process data before moving to the next screen. The process data
 * from TakeAction is cached in mProcessData and is read and changed by the lifecycle methods, the
 * radio button handlers and the Continue handler. OnCreateView shows customer type radio buttons
 * only for access points in "PL", and OnActivityCreated fills the country spinner through
 * PopulateCountrySpinner. OnResume prefills the fields from stored labelless return or pickup
 * package details and wires Continue. Continue runs blank-field checks, then format checks, and
 * shows an alert for the first error found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using DALSALOR.AccessPoint.BusinessObjects;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class LabellessReturnVATFragment : BaseFragment
    {
        private View mContentView;
        private EditText mCustomerVATID;
        private EditText mCustomerName;
        private EditText mCustomerAddress1;
        private EditText mCustomerAddress2;
        private EditText mCustomerAddress3;
        private EditText mCustomerCity;
        private EditText mCustomerState;
        private EditText mCustomerPostal;
        private Button mContinueButton;
        /// <summary>
        /// Cached process data, re-read from TakeAction in OnActivityCreated, OnResume and
        /// PopulateCountrySpinner; validation, the hint text and the Continue handler read the
        /// customer type from this copy.
        /// </summary>
        private ProcessData mProcessData;
        /// <summary>
        /// Field that gets focus and the keyboard after the error alert is dismissed; it stays null
        /// for the missing-country error, so no keyboard opens then.
        /// </summary>
        private EditText mErrorObject;
        private Spinner mCustomerSelectionCountrySelectionSpinner;
        /// <summary>
        /// Set only by CountrySelectedAction from the spinner's selection; validation parses its
        /// MinPostalCode and MaxPostalCode, and the saved address takes its CountryCode.
        /// </summary>
        private CountryDetails mSelectedCountryItem;
        private ArrayAdapter mAdapter;
        private bool isCustomerTypeSelectionSupported;
        /// <summary>
        /// Index of the access point's country in the sorted country list with the placeholder at
        /// 0, set by PopulateCountrySpinner for Business and Private; IndexOf of a null match gives
        /// -1.
        /// </summary>
        private int apCountrySpinnerPosition;
        private LinearLayout llreturn_customer_vat_id_block;
        private LinearLayout customertypelayout;
        /// <summary>
        /// Message for the first failed check, shown by ShowErrorValidation; reset to empty at the
        /// start of every blank-field check.
        /// </summary>
        private String mErrorMessage = "";
        private CustomRadioButton radio_business;
        private CustomRadioButton radio_consumer;
        private CustomRadioButton radio_government;
        /// <summary>
        /// Disables the scan button while this screen is shown and caches whether customer type
        /// selection is supported, which decides in OnActivityCreated how the country spinner is
        /// filled.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            TakeAction.EnableScanButton(false);
            isCustomerTypeSelectionSupported = App.Container.Resolve<ILabellessReturnManager>().IsCustomerTypeSelectionSupported();
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.fragment_labelless_return_vat_info, container, false);
            
            mCustomerVATID = mContentView.FindViewById<EditText>(Resource.Id.etReturnVATId);
            mCustomerName = mContentView.FindViewById<EditText>(Resource.Id.etReturnCustomerName);
            mCustomerAddress1 = mContentView.FindViewById<EditText>(Resource.Id.etReturnCustomerAddress1);
            mCustomerAddress2 = mContentView.FindViewById<EditText>(Resource.Id.etReturnCustomerAddress2);
            mCustomerAddress3 = mContentView.FindViewById<EditText>(Resource.Id.etReturnCustomerAddress3);
            mCustomerCity = mContentView.FindViewById<EditText>(Resource.Id.etReturnCustomerCity);
            mCustomerState = mContentView.FindViewById<EditText>(Resource.Id.etReturnStateOrProvince);
            mCustomerPostal = mContentView.FindViewById<EditText>(Resource.Id.etReturnPostalCode);
            mCustomerSelectionCountrySelectionSpinner = mContentView.FindViewById<Spinner>(Resource.Id.spinnerCustomerSelectionCountrySelectionSpinner);
            llreturn_customer_vat_id_block = mContentView.FindViewById<LinearLayout>(Resource.Id.llreturn_customer_vat_id_block);
            customertypelayout = mContentView.FindViewById<LinearLayout>(Resource.Id.customertypelayout);
            radio_business = mContentView.FindViewById<CustomRadioButton>(Resource.Id.radio_business);
            radio_consumer = mContentView.FindViewById<CustomRadioButton>(Resource.Id.radio_consumer);
            radio_government = mContentView.FindViewById<CustomRadioButton>(Resource.Id.radio_government);
            // Only access points whose upper-cased country code is "PL" get the customer type
            // radio group and the "PL" VAT hint; all others hide the group and use the other hint.
            if (Utility.GetAccessPointDetails().CountryCode.ToUpper() == "PL")
            {
                mCustomerVATID.Hint = Resources.GetString(Resource.String.plh_VATInfoVatIdHint);
                customertypelayout.Visibility = ViewStates.Visible;
                // Preselects the stored type before any handler is attached, so these assignments
                // run no handler code; Government and Consumer hide the VAT block and clear the
                // VAT text because no VAT id is collected for them.
                if (TakeAction.GetProcessData().SelectedCustomerType == CustomerType.Government)
                {
                    radio_government.Checked = true;
                    llreturn_customer_vat_id_block.Visibility = ViewStates.Gone;
                    mCustomerVATID.Text = "";
                }
                if (TakeAction.GetProcessData().SelectedCustomerType == CustomerType.Consumer)
                {
                    radio_consumer.Checked = true;
                    llreturn_customer_vat_id_block.Visibility = ViewStates.Gone;
                    mCustomerVATID.Text = "";
                }
                // Runs on both check and uncheck: the VAT block is visible only while Business is
                // checked, and unchecking Business clears the VAT text so an id typed for a
                // business is not saved for another type.
                radio_business.CheckedChange += (s, e) =>
                {
                    llreturn_customer_vat_id_block.Visibility = radio_business.Checked ? ViewStates.Visible : ViewStates.Gone;

                    if (radio_business.Checked)
                    {
                        TakeAction.GetProcessData().SelectedCustomerType = CustomerType.Business;
                    }
                    else
                    {
                        mCustomerVATID.Text = "";
                    }
                };
                // Checking Consumer stores the type and rebuilds the spinner with a non-empty
                // name, which sends PopulateCountrySpinner to its last branch; for "PL" Consumer
                // that branch lists every country and preselects the access point's one.
                radio_consumer.CheckedChange += (s, e) =>
                {

                    if (radio_consumer.Checked)
                    {
                        TakeAction.GetProcessData().SelectedCustomerType = CustomerType.Consumer;

                        // The spinner is rebuilt only when the cached mProcessData also reports
                        // Consumer, not just the object returned by TakeAction.
                        if(mProcessData.SelectedCustomerType == CustomerType.Consumer)
                        {
                            APDetails apDetails = Utility.GetAccessPointDetails();
                            CountryDetails selectedCountryItem = Utility.GetVATCountry(apDetails.CountryCode);
                            string CountryName = selectedCountryItem.CountryName;
                            PopulateCountrySpinner(CountryName);
                        }
                    }
                    else
                    {
                        // On uncheck the spinner is rebuilt with the non-empty country code, so
                        // the last branch runs and limits the list to the access point's country
                        // for the now selected type.
                        PopulateCountrySpinner(Utility.GetAccessPointDetails().CountryCode.ToUpper());
                    }

                };

                // Only stores the type; hiding the VAT block and clearing the id are left to the
                // Business handler's uncheck path.
                radio_government.CheckedChange += (s, e) =>
                {

                    if (radio_government.Checked)
                    {
                        TakeAction.GetProcessData().SelectedCustomerType = CustomerType.Government;
                    }
                };
            }
            else
            {
                customertypelayout.Visibility = ViewStates.Gone;
                mCustomerVATID.Hint = Resources.GetString(Resource.String.npl_VATInfoVatIdHint);
            }

            return mContentView;
        }

        /// <summary>
        /// With customer type selection supported, an empty name lets the stored type pick the
        /// spinner branch; Business and Private then jump to the access point's country and lock
        /// the spinner, overriding any selection restored inside PopulateCountrySpinner.
        /// </summary>
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            if (isCustomerTypeSelectionSupported)
            {
                PopulateCountrySpinner();
                mProcessData = TakeAction.GetProcessData();
                if (mProcessData.SelectedCustomerType == CustomerType.Business || mProcessData.SelectedCustomerType == CustomerType.Private)
                {
                    mCustomerSelectionCountrySelectionSpinner.SetSelection(apCountrySpinnerPosition);
                    mCustomerSelectionCountrySelectionSpinner.Enabled = false;
                }
            }
            else
            {
                // Without type selection, the access point's VAT country name is passed, so
                // PopulateCountrySpinner takes its last branch and lists only that country unless
                // "PL" Consumer applies.
                APDetails apDetails = Utility.GetAccessPointDetails();
                CountryDetails selectedCountryItem = Utility.GetVATCountry(apDetails.CountryCode);
                string CountryName = selectedCountryItem.CountryName;
                PopulateCountrySpinner(CountryName);
            }
        }

        /// <summary>
        /// Runs on every return to the screen, so all steps here are written to be repeatable.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            TakeAction.SetPopIsRequired(false);
            SetTextForSyncTimer(mContentView);
            // Re-reads the process data so that the hint, the filters and the prefill below use
            // the current customer type.
            mProcessData = TakeAction.GetProcessData();
            SetHintTextBasedONCustomerSelection();
            // For Private the VAT field is capped at 16 characters and upper-cased, matching the
            // 16-character rule in IsCustomerSelectionAPValid; other types get an empty filter
            // list so a cap set on an earlier resume is removed.
            if (GetSelectedCustomerType() == eCustomerType.Private)
            {
                mCustomerVATID.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(16), new InputFilterAllCaps() });
            }
            else
            {
                mCustomerVATID.SetFilters(new IInputFilter[] { });
            }


            // Labelless return details take priority over the pickup package. The VAT id is shown
            // only when the stored customer type equals the current one, compared as ints because
            // the two enums differ: stored Business with Consumer selected gives an empty VAT
            // field.
            if ((mProcessData.mLabellessReturnDtls != null) && (mProcessData.mLabellessReturnDtls.CustomerDtls != null))
            {
                mCustomerVATID.Text = ((mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerVatId != null) && ((int)mProcessData.SelectedCustomerType == (int)mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerType)) ? mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerVatId : string.Empty;
                mCustomerName.Text = ((mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerName != null)) ? mProcessData.mLabellessReturnDtls.CustomerDtls.CustomerName : string.Empty;
                // Address lines fill the three boxes in order; with two stored lines the third box
                // is set to empty.
                mCustomerAddress1.Text = ((mProcessData.mLabellessReturnDtls.CustomerDtls.Address != null) && (mProcessData.mLabellessReturnDtls.CustomerDtls.Address.AddressLines.Count() > 0)) ? mProcessData.mLabellessReturnDtls.CustomerDtls.Address.AddressLines[0] : string.Empty;
                mCustomerAddress2.Text = ((mProcessData.mLabellessReturnDtls.CustomerDtls.Address != null) && (mProcessData.mLabellessReturnDtls.CustomerDtls.Address.AddressLines.Count() > 1)) ? mProcessData.mLabellessReturnDtls.CustomerDtls.Address.AddressLines[1] : string.Empty;
                mCustomerAddress3.Text = ((mProcessData.mLabellessReturnDtls.CustomerDtls.Address != null) && (mProcessData.mLabellessReturnDtls.CustomerDtls.Address.AddressLines.Count() > 2)) ? mProcessData.mLabellessReturnDtls.CustomerDtls.Address.AddressLines[2] : string.Empty;
                mCustomerCity.Text = ((mProcessData.mLabellessReturnDtls.CustomerDtls.Address != null) && (mProcessData.mLabellessReturnDtls.CustomerDtls.Address.City != null)) ? mProcessData.mLabellessReturnDtls.CustomerDtls.Address.City : string.Empty;
                mCustomerState.Text = ((mProcessData.mLabellessReturnDtls.CustomerDtls.Address != null) && (mProcessData.mLabellessReturnDtls.CustomerDtls.Address.StateOrProvince != null)) ? mProcessData.mLabellessReturnDtls.CustomerDtls.Address.StateOrProvince : string.Empty;
                mCustomerPostal.Text = ((mProcessData.mLabellessReturnDtls.CustomerDtls.Address != null) && (mProcessData.mLabellessReturnDtls.CustomerDtls.Address.PrimaryPostalCode != null)) ? mProcessData.mLabellessReturnDtls.CustomerDtls.Address.PrimaryPostalCode : string.Empty;
            }
            else if (mProcessData.mSelectedCPPackage != null)
            {
                // Package details are used only when both the customer details and the address
                // exist; otherwise the raw package fields below may apply.
                if (mProcessData.mSelectedCPPackage.CustomerDtls != null && mProcessData.mSelectedCPPackage.CustomerDtls.Address != null)
                {
                    mCustomerVATID.Text = ((mProcessData.mSelectedCPPackage.CustomerDtls.CustomerVatId != null) && ((int)mProcessData.SelectedCustomerType == (int)mProcessData.mSelectedCPPackage.CustomerDtls.CustomerType)) ? mProcessData.mSelectedCPPackage.CustomerDtls.CustomerVatId : string.Empty;
                    mCustomerName.Text = ((mProcessData.mSelectedCPPackage.CustomerDtls.CustomerName != null)) ? mProcessData.mSelectedCPPackage.CustomerDtls.CustomerName : string.Empty;
                    mCustomerAddress1.Text = ((mProcessData.mSelectedCPPackage.CustomerDtls.Address != null) && (mProcessData.mSelectedCPPackage.CustomerDtls.Address.AddressLines.Count() > 0)) ? mProcessData.mSelectedCPPackage.CustomerDtls.Address.AddressLines[0] : string.Empty;
                    mCustomerAddress2.Text = ((mProcessData.mSelectedCPPackage.CustomerDtls.Address != null) && (mProcessData.mSelectedCPPackage.CustomerDtls.Address.AddressLines.Count() > 1)) ? mProcessData.mSelectedCPPackage.CustomerDtls.Address.AddressLines[1] : string.Empty;
                    mCustomerAddress3.Text = ((mProcessData.mSelectedCPPackage.CustomerDtls.Address != null) && (mProcessData.mSelectedCPPackage.CustomerDtls.Address.AddressLines.Count() > 2)) ? mProcessData.mSelectedCPPackage.CustomerDtls.Address.AddressLines[2] : string.Empty;
                    mCustomerCity.Text = ((mProcessData.mSelectedCPPackage.CustomerDtls.Address != null) && (mProcessData.mSelectedCPPackage.CustomerDtls.Address.City != null)) ? mProcessData.mSelectedCPPackage.CustomerDtls.Address.City : string.Empty;
                    mCustomerState.Text = ((mProcessData.mSelectedCPPackage.CustomerDtls.Address != null) && (mProcessData.mSelectedCPPackage.CustomerDtls.Address.StateOrProvince != null)) ? mProcessData.mSelectedCPPackage.CustomerDtls.Address.StateOrProvince : string.Empty;
                    mCustomerPostal.Text = ((mProcessData.mSelectedCPPackage.CustomerDtls.Address != null) && (mProcessData.mSelectedCPPackage.CustomerDtls.Address.PrimaryPostalCode != null)) ? mProcessData.mSelectedCPPackage.CustomerDtls.Address.PrimaryPostalCode : string.Empty;
                }
                else
                {
                    // Without stored customer details, only NR_Private and NR_Business are
                    // prefilled from the package's consignee and address fields; the VAT field is
                    // left as it is.
                    if (mProcessData.SelectedCustomerType == CustomerType.NR_Private ||
                    mProcessData.SelectedCustomerType == CustomerType.NR_Business)
                    {
                        mCustomerName.Text = string.IsNullOrEmpty(mProcessData.mSelectedCPPackage.ConsigneeName) ? string.Empty
                            : mProcessData.mSelectedCPPackage.ConsigneeName;
                        mCustomerAddress1.Text = string.IsNullOrEmpty(mProcessData.mSelectedCPPackage.AddressLine1) ? string.Empty
                            : mProcessData.mSelectedCPPackage.AddressLine1;
                        mCustomerAddress2.Text = string.IsNullOrEmpty(mProcessData.mSelectedCPPackage.AddressLine2) ? string.Empty
                            : mProcessData.mSelectedCPPackage.AddressLine2;
                        mCustomerAddress3.Text = string.IsNullOrEmpty(mProcessData.mSelectedCPPackage.AddressLine3) ? string.Empty
                            : mProcessData.mSelectedCPPackage.AddressLine3;
                        mCustomerCity.Text = string.IsNullOrEmpty(mProcessData.mSelectedCPPackage.ClaimentCity) ? string.Empty
                            : mProcessData.mSelectedCPPackage.ClaimentCity;
                        mCustomerState.Text = string.IsNullOrEmpty(mProcessData.mSelectedCPPackage.StateProvinceCode) ? string.Empty
                            : mProcessData.mSelectedCPPackage.StateProvinceCode;
                        mCustomerPostal.Text = string.IsNullOrEmpty(mProcessData.mSelectedCPPackage.PrimaryPostalCode) ? string.Empty
                              : mProcessData.mSelectedCPPackage.PrimaryPostalCode;
                    }
                }
            }
            mContinueButton = mContentView.FindViewById<Button>(Resource.Id.buttonContinue);
            // Guard so that repeated OnResume calls do not attach a second Click handler to the
            // same button.
            if (!mContinueButton.HasOnClickListeners)
            {
                mContinueButton.Click += delegate (object senderAlert, EventArgs args)
                                         {
                                             // The keyboard is hidden before validation so the
                                             // error alert, if any, is not covered.
                                             HideKeyboard();
                                             if (IsVATinformationValid())
                                             {
                                                 // Pickup writes the customer into the selected
                                                 // package and saves it with
                                                 // Utility.AddOrUpdateVATInfo before going to
                                                 // payment; any other module writes into the
                                                 // labelless return details and goes to the shipper
                                                 // step.
                                                 if (mProcessData.mCurrentModule == EModuleIdentifier.PickUp)
                                                 {


                                                     CPPackageData packageData = mProcessData.mSelectedCPPackage;
                                                     // A new CustomerInfo replaces any earlier one; the
                                                     // address always carries three lines, possibly empty
                                                     // strings, and the country code of the spinner's
                                                     // current item.
                                                     packageData.CustomerDtls = new CustomerInfo
                                                     {
                                                         CustomerName = mCustomerName.Text,
                                                         CustomerVatId = mCustomerVATID.Text,
                                                         CustomerType = GetSelectedCustomerType(),
                                                         Address = new RetailApp.Models.Address
                                                         {
                                                             AddressLines = new string[] { mCustomerAddress1.Text, mCustomerAddress2.Text, mCustomerAddress3.Text },
                                                             City = mCustomerCity.Text,
                                                             PrimaryPostalCode = mCustomerPostal.Text,
                                                             StateOrProvince = mCustomerState.Text,
                                                             CountryCode = mSelectedCountryItem.CountryCode
                                                         }
                                                     };

                                                     // The selected country is stored so
                                                     // PopulateCountrySpinner can reselect it by name
                                                     // when this screen is shown again.
                                                     mProcessData.SelectedCountry = mSelectedCountryItem;
                                                     TakeAction.SetProcessData(mProcessData);
                                                     Utility.AddOrUpdateVATInfo(mProcessData.mSelectedCPPackage);
                                                     System.Threading.Tasks.Task.Delay(100);
                                                     // The back stack is cleared on navigation, so the
                                                     // back button does not return to this form.
                                                     TakeAction.NavigateandClearBackstack(EFragmentIdentifier.PickUpPayment);
                                                 }
                                                 else
                                                 {
                                                     // Expects mLabellessReturnDtls to be set in this
                                                     // branch, since it is written to without a null
                                                     // check.
                                                     LabellessReturnDtls labellessReturnDtls = mProcessData.mLabellessReturnDtls;
                                                     labellessReturnDtls.CustomerDtls = new CustomerInfo
                                                     {
                                                         CustomerName = mCustomerName.Text,
                                                         CustomerVatId = mCustomerVATID.Text,
                                                         CustomerType = GetSelectedCustomerType(),

                                                         Address = new RetailApp.Models.Address
                                                         {
                                                             AddressLines = new string[] { mCustomerAddress1.Text, mCustomerAddress2.Text, mCustomerAddress3.Text },
                                                             City = mCustomerCity.Text,
                                                             PrimaryPostalCode = mCustomerPostal.Text,
                                                             StateOrProvince = mCustomerState.Text,
                                                             CountryCode = mSelectedCountryItem.CountryCode
                                                         }
                                                     };
                                                     mProcessData.SelectedCountry = mSelectedCountryItem;
                                                     TakeAction.SetProcessData(mProcessData);
                                                     System.Threading.Tasks.Task.Delay(100);
                                                     TakeAction.NavigateandClearBackstack(EFragmentIdentifier.LabellessReturn_ProcessShipper);
                                                 }
                                             }
                                         };
            }
        }

        /// <summary>
        /// Maps the six known CustomerType values to the matching eCustomerType; any other value
        /// gives NONE. The result drives the VAT filter in OnResume and is the type saved with the
        /// customer.
        /// </summary>
        private eCustomerType GetSelectedCustomerType()
        {
            eCustomerType type;
            switch (mProcessData.SelectedCustomerType)
            {
                case CustomerType.Business:
                    type = eCustomerType.Business;
                    break;
                case CustomerType.Private:
                    type = eCustomerType.Private;
                    break;
                case CustomerType.NR_Business:
                    type = eCustomerType.NR_Business;
                    break;
                case CustomerType.NR_Private:
                    type = eCustomerType.NR_Private;
                    break;
                case CustomerType.Consumer:
                    type = eCustomerType.Consumer;
                    break;
                case CustomerType.Government:
                    type = eCustomerType.Government;
                    break;
                default:
                    type = eCustomerType.NONE;
                    break;
            }

            return type;
        }

        /// <summary>
        /// Private and NR_Private both get the business VAT hint, NR_Business gets its own; every
        /// other type keeps the hint set in OnCreateView.
        /// </summary>
        private void SetHintTextBasedONCustomerSelection()
        {
            if (mProcessData.SelectedCustomerType == CustomerType.Private || mProcessData.SelectedCustomerType == CustomerType.NR_Private)
            {
                mCustomerVATID.Hint = Resources.GetString(Resource.String.VATInfo_Business_VATId_Hint);
            }
            else if (mProcessData.SelectedCustomerType == CustomerType.NR_Business)
            {
                mCustomerVATID.Hint = Resources.GetString(Resource.String.VATInfo_Business_VATId_Hint_NR);
            }

        }
        private bool IsBlankFieldCheckCompleted()
        {
            mErrorObject = null;
            mErrorMessage = "";
            bool result = true;
            // The VAT id is required for every type except NR_Private, NR_Business, Consumer and
            // Government. Private gets its own message, and other types use a separate message for
            // "PL" access points.
            if (mCustomerVATID.Text.ToString().Trim().Equals(string.Empty) && mProcessData.SelectedCustomerType != CustomerType.NR_Private && mProcessData.SelectedCustomerType != CustomerType.NR_Business
                && mProcessData.SelectedCustomerType != CustomerType.Consumer && mProcessData.SelectedCustomerType != CustomerType.Government)
            {
                mErrorObject = mCustomerVATID;
                mErrorMessage = mProcessData.SelectedCustomerType == CustomerType.Private ? Resources.GetString(Resource.String.ErrorMissingPFC)
                    : ((Utility.GetAccessPointDetails().CountryCode.ToUpper() == "PL") ? Resources.GetString(Resource.String.ErrorMissingVatIDwithNIP) : Resources.GetString(Resource.String.ErrorMissingVATId));
                result = false;
            }
            else if (mCustomerName.Text.ToString().Trim().Equals(string.Empty))
            {
                mErrorObject = mCustomerName;
                mErrorMessage = Resources.GetString(Resource.String.errorMissingName);
                result = false;
            }
            else if (mSelectedCountryItem.CountryCode == "00")
            {
                mErrorObject = null;
                mErrorMessage = Resources.GetString(Resource.String.errorMissingCountry);
                result = false;
            }
            else if (mCustomerAddress1.Text.ToString().Trim().Equals(string.Empty))
            {
                mErrorObject = mCustomerAddress1;
                mErrorMessage = Resources.GetString(Resource.String.errorMissingAddressLine);
                result = false;
            }
            else if (mCustomerCity.Text.ToString().Trim().Equals(string.Empty))
            {
                mErrorObject = mCustomerCity;
                mErrorMessage = Resources.GetString(Resource.String.errorMissingCity);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Format checks run only after the blank-field check passes, so a missing field is always
        /// reported before an invalid one; each failure shows one alert with the message of the
        /// stage that failed.
        /// </summary>
        private bool IsVATinformationValid()
        {
            bool result = true;
            if (!IsBlankFieldCheckCompleted())
            {
                result = false;
                ShowErrorValidation();
            }
            else if (!IsCustomerSelectionAPValid())
            {
                result = false;
                ShowErrorValidation();
            }
            return result;
        }

        /// <summary>
        /// Shows a modal alert with the stored message; OK dismisses it and moves focus and the
        /// keyboard to the failing field, or does nothing more when that field is null.
        /// </summary>
        private void ShowErrorValidation()
        {
            CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
            mAlertDialog.SetupTitle(Resources.GetString(Resource.String.hl_Alert));
            mAlertDialog.SetupMessage(mErrorMessage);
            mAlertDialog.SetupPositiveButton(Resources.GetString(Resource.String.OK), delegate (object sender, EventArgs argmts)
            {
                mAlertDialog.Dismiss();
                ShowKeyboard(mErrorObject);
            });
            mAlertDialog.Create();
            mAlertDialog.Show();
            return;
        }

        /// <summary>
        /// Checks run in order and return at the first failure: postal code presence, the Private
        /// id rules, the "IT" and "PL" Business ids, NR id characters, then postal code format and
        /// length.
        /// </summary>
        public bool IsCustomerSelectionAPValid()
        {
            bool result = true;
            // MinPostalCode must parse as an integer; the placeholder's "00" parses to 0, which
            // makes the postal code optional here.
            int iminpostalCodeLength = int.Parse(mSelectedCountryItem.MinPostalCode);
            string postalCode = mCustomerPostal.Text.Trim();
            if (iminpostalCodeLength > 0 && string.IsNullOrEmpty(postalCode))
            {
                mErrorObject = mCustomerPostal;
                mErrorMessage = Resources.GetString(Resource.String.errorMissingPostalCodeDetails);
                result = false;
                return result;
            }

            // For Private, three checks share one message: exactly 16 trimmed characters, letters
            // or digits only, then Utility.IsValidPFC. "ABC" fails the first check on length
            // alone.
            if (mProcessData.SelectedCustomerType == CustomerType.Private)
            {
                mErrorObject = mCustomerVATID;
                if (mCustomerVATID.Text.ToString().Trim().Length != 16)
                {
                    mErrorMessage = Resources.GetString(Resource.String.errorInvalidPFC);
                    return result = false;
                }
                else if (!mCustomerVATID.Text.ToString().Trim().All(char.IsLetterOrDigit))
                {
                    mErrorMessage = Resources.GetString(Resource.String.errorInvalidPFC);
                    return result = false;
                }
                else if (!Utility.IsValidPFC(mCustomerVATID.Text.ToString().Trim()))
                {
                    mErrorMessage = Resources.GetString(Resource.String.errorInvalidPFC);
                    return result = false;
                }

            }
            // Business ids get a country-specific check only at "IT" and "PL" access points;
            // Business ids elsewhere get no format check in this method.
            if (mProcessData.SelectedCustomerType == CustomerType.Business && Utility.GetAccessPointDetails().CountryCode.ToUpper() == "IT")
            {
                if (!Utility.ValidateITCustomerVatID(mCustomerVATID.Text.ToString().Trim()))
                {
                    mErrorObject = mCustomerVATID;
                    mErrorMessage = Resources.GetString(Resource.String.errorInvalidVatIdItaly);
                    return result = false;
                }
            }

            if (mProcessData.SelectedCustomerType == CustomerType.Business && Utility.GetAccessPointDetails().CountryCode.ToUpper() == "PL")
            {
                if (!Utility.ValidatePLCustomerVatID(mCustomerVATID.Text.ToString().Trim()))
                {
                    mErrorObject = mCustomerVATID;
                    mErrorMessage = Resources.GetString(Resource.String.errorInvalidVatIdPoland);
                    return result = false;
                }
            }

            // The pattern uses *, so an empty id passes, in line with the blank-field check not
            // requiring an id for NR types; any non-alphanumeric character fails.
            if (mProcessData.SelectedCustomerType == CustomerType.NR_Private || mProcessData.SelectedCustomerType == CustomerType.NR_Business)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(mCustomerVATID.Text.ToString().Trim(), "^[a-zA-Z0-9]*$"))
                {
                    mErrorObject = mCustomerVATID;
                    mErrorMessage = mProcessData.SelectedCustomerType == CustomerType.NR_Private ? Resources.GetString(Resource.String.errorInvalidPFC_NR)
                        : Resources.GetString(Resource.String.errorInvalidVatId_NR);
                    return result = false;
                }

            }
            // Runs last, so a postal code error is reported only when every id check has passed.
            if (!isPostalCodeValid())
            {
                mErrorObject = mCustomerPostal;
                mErrorMessage = Resources.GetString(Resource.String.errorInvalidPostalCode);
                return result = false;
            }

            return result;
        }

        /// <summary>
        /// The trimmed length must lie between MinPostalCode and MaxPostalCode inclusive: with 5
        /// and 5, "1234" fails. Private and Business then need digits only, all other types letters
        /// or digits. An empty code passes when the minimum is 0.
        /// </summary>
        private bool isPostalCodeValid()
        {
            bool result = true;
            int iminpostalCodeLength = int.Parse(mSelectedCountryItem.MinPostalCode);
            int imaxpostalCodeLength = int.Parse(mSelectedCountryItem.MaxPostalCode);
            string postalCode = mCustomerPostal.Text.Trim();
            if ((mCustomerPostal.Text.Trim().Length < iminpostalCodeLength) || mCustomerPostal.Text.Trim().Length > imaxpostalCodeLength)
            {
                result = false;
            }
            else if (mProcessData.SelectedCustomerType == CustomerType.Private || mProcessData.SelectedCustomerType == CustomerType.Business)
            {
                if (postalCode.Length > 0)
                {
                    if (!System.Text.RegularExpressions.Regex.IsMatch(mCustomerPostal.Text.ToString().Trim(), "^[0-9]+$"))
                    {
                        result = false;
                    }
                }
            }
            else
            {
                // in case of NR customer postal code can be alphanumeric
                if (postalCode.Length > 0)
                {
                    if (!System.Text.RegularExpressions.Regex.IsMatch(mCustomerPostal.Text.ToString(), "^[a-zA-Z0-9]+$"))
                    {
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Does nothing for a null view; otherwise it focuses the view and forces the soft keyboard
        /// open.
        /// </summary>
        public void ShowKeyboard(View pView)
        {
            if (pView != null)
            {
                pView.RequestFocus();
                InputMethodManager inputMethodManager = Activity.GetSystemService(Context.InputMethodService) as InputMethodManager;
                inputMethodManager.ShowSoftInput(pView, ShowFlags.Forced);
                inputMethodManager.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
            }
        }

        /// <summary>
        /// Hides the keyboard only while the content view is attached to a window, because the
        /// window token is null otherwise.
        /// </summary>
        public void HideKeyboard()
        {
            if (mContentView.WindowToken != null)
            {
                var inputMethodManager = Activity.GetSystemService(Context.InputMethodService) as InputMethodManager;
                inputMethodManager.HideSoftInputFromWindow(mContentView.WindowToken, HideSoftInputFlags.None);
            }
        }

        /// <summary>
        /// Hides the keyboard when the screen stops so it does not stay open over the next screen.
        /// </summary>
        public override void OnStop()
        {
            base.OnStop();
            HideKeyboard();
        }

        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }
        /// <summary>
        /// Spinner items come back wrapped, so the CountryDetails is read back through the
        /// wrapper's "Instance" property; without that property the previously cached country stays
        /// selected. The postal field is then enabled or disabled for the new country.
        /// </summary>
        private void CountrySelectedAction(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var selectedItem = mCustomerSelectionCountrySelectionSpinner.Adapter.GetItem(e.Position);
            var property = selectedItem.GetType().GetProperty("Instance");
            if (property != null)
                mSelectedCountryItem = property.GetValue(selectedItem) as CountryDetails;
            EnableDisablePostalCodeField();
        }
        /// <summary>
        /// The postal field is enabled only when the minimum length is above 0 and the maximum is
        /// not below it; otherwise it is cleared and locked. The placeholder's "00" and "00" give 0
        /// and 0, so the field is disabled, and a failed parse also leaves 0.
        /// </summary>
        private void EnableDisablePostalCodeField()
        {
            if (mSelectedCountryItem != null)
            {
                bool success = int.TryParse(mSelectedCountryItem.MinPostalCode, out int minPostalCode);
                success = int.TryParse(mSelectedCountryItem.MaxPostalCode, out int maxPostalCode);
                if (minPostalCode > 0 && maxPostalCode >= minPostalCode)
                {
                    mCustomerPostal.Enabled = true;
                }
                else
                {
                    mCustomerPostal.Text = string.Empty;
                    mCustomerPostal.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Only whether apCountryName is empty matters, together with the customer type. Empty with
        /// Business or Private gives a sorted full list with a placeholder first; empty with NR
        /// gives the same list without the access point's own country. Every other case ends in the
        /// last branch.
        /// </summary>
        private void PopulateCountrySpinner(string apCountryName = "")
        {
            var customerSelectionCountrySelection = Utility.GetVATCountries();
            APDetails apDetails = Utility.GetAccessPointDetails();
            
            CountryDetails countryItem = new CountryDetails
            {
                CountryName = Resources.GetString(Resource.String.countryPlaceholder),
                CountryCode = "00",
                MinPostalCode = "00",
                MaxPostalCode = "00"
            };

            // Re-read so that the branch chosen below follows the type just stored by a radio
            // handler.
            mProcessData = TakeAction.GetProcessData();
            int spinnerPosition = 0;
            if (apCountryName == string.Empty &&
                (mProcessData.SelectedCustomerType == CustomerType.Business || mProcessData.SelectedCustomerType == CustomerType.Private))
            {
                customerSelectionCountrySelection.Sort(
                    (p1,p2) => p1.CountryName.CompareTo(p2.CountryName));
                customerSelectionCountrySelection.Insert(0, countryItem);
                // Recorded for OnActivityCreated, which selects it and locks the spinner; inside
                // this method the selection stays at the placeholder unless stored details select
                // another country.
                apCountrySpinnerPosition = customerSelectionCountrySelection.IndexOf(customerSelectionCountrySelection.FirstOrDefault(item => item.CountryCode == apDetails.CountryCode));
                mAdapter = new ArrayAdapter<CountryDetails>(Activity, Resource.Layout.custom_black_spinner, customerSelectionCountrySelection);
            }
            else if (apCountryName == string.Empty &&
                (mProcessData.SelectedCustomerType == CustomerType.NR_Private || mProcessData.SelectedCustomerType == CustomerType.NR_Business))
            {
                customerSelectionCountrySelection.Sort(
                    (p1, p2) => p1.CountryName.CompareTo(p2.CountryName));
                customerSelectionCountrySelection.Insert(0, countryItem);
                // NR customers cannot pick the access point's own country, so every entry with
                // that code is removed after the placeholder is inserted.
                customerSelectionCountrySelection.RemoveAll(item => item.CountryCode == apDetails.CountryCode);
                mAdapter = new ArrayAdapter<CountryDetails>(Activity, Resource.Layout.custom_black_spinner, customerSelectionCountrySelection);
            }
            else
            {
                List<CountryDetails> countrySelectionCountrySelection = new List<CountryDetails>();
                if(Utility.GetAccessPointDetails().CountryCode.ToUpper() == "PL" && mProcessData.SelectedCustomerType == CustomerType.Consumer)
                {
                    // The +1 allows for the placeholder inserted at index 0 below when the list
                    // has more than one entry: the access point's country at index 3 ends up at 4.
                    // When it is not found, -1 + 1 gives 0, the placeholder.
                    spinnerPosition = customerSelectionCountrySelection.FindIndex(item => item.CountryCode == Utility.GetAccessPointDetails().CountryCode) + 1; ;
                    countrySelectionCountrySelection = customerSelectionCountrySelection;
                }  
                else
                {
                    // All other cases list only entries whose code matches the access point's
                    // country.
                    countrySelectionCountrySelection = customerSelectionCountrySelection.FindAll(item => item.CountryCode == apDetails.CountryCode);
                }
                // A list of one country stays locked on that country; with more than one entry the
                // placeholder is added first and the spinner is unlocked so the user must choose.
                mCustomerSelectionCountrySelectionSpinner.Enabled = false;
                if (countrySelectionCountrySelection.Count > 1)
                {
                    countrySelectionCountrySelection.Insert(0, countryItem);
                    mCustomerSelectionCountrySelectionSpinner.Enabled = true;
                }
                mAdapter = new ArrayAdapter<CountryDetails>(Activity, Resource.Layout.custom_black_spinner, countrySelectionCountrySelection);
            }
            
            // The new adapter replaces the old one and position 0 or the computed position is
            // selected, before the selection handler is subscribed.
            mCustomerSelectionCountrySelectionSpinner.Adapter = mAdapter;
            mCustomerSelectionCountrySelectionSpinner.SetSelection(spinnerPosition);
            mCustomerSelectionCountrySelectionSpinner.ItemSelected += CountrySelectedAction;
            // Restores an earlier choice, stopping at the first match: the package's stored
            // address country code first, else the country saved by Continue, matched by name.
            // With no match, the selection set above stays.
            if (mProcessData.mSelectedCPPackage != null && mProcessData.mSelectedCPPackage.CustomerDtls != null && mProcessData.mSelectedCPPackage.CustomerDtls.Address != null)
            {
                var spinnerAdapter = mCustomerSelectionCountrySelectionSpinner.Adapter;
                for (int i = 0, size = mCustomerSelectionCountrySelectionSpinner.Adapter.Count; i < size; i++)
                {
                    var selectedItem = spinnerAdapter.GetItem(i);
                    var property = selectedItem.GetType().GetProperty("Instance");
                    if (property != null)
                    {
                        var currentItem = property.GetValue(selectedItem) as CountryDetails;
                        if (currentItem.CountryCode == mProcessData.mSelectedCPPackage.CustomerDtls.Address.CountryCode)
                        {
                            mCustomerSelectionCountrySelectionSpinner.SetSelection(i);
                            break;
                        }
                    }
                }
            }
            else if (mProcessData.SelectedCountry != null)
            {
                var spinnerAdapter = mCustomerSelectionCountrySelectionSpinner.Adapter;
                for (int i = 0, size = mCustomerSelectionCountrySelectionSpinner.Adapter.Count; i < size; i++)
                {
                    var selectedItem = spinnerAdapter.GetItem(i);
                    var property = selectedItem.GetType().GetProperty("Instance");
                    if (property != null)
                    {
                        var currentItem = property.GetValue(selectedItem) as CountryDetails;
                        if (currentItem.CountryName == mProcessData.SelectedCountry.CountryName)
                        {
                            mCustomerSelectionCountrySelectionSpinner.SetSelection(i);
                            break;
                        }
                    }
                }
            }
            // Syncs the postal field with the country cached at this point; CountrySelectedAction
            // runs the same check again whenever the spinner reports a selection.
            EnableDisablePostalCodeField();
        }
    }
}
