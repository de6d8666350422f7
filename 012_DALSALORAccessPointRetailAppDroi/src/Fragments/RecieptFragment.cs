/*
 * Lets the user ask for a receipt for the current process's tracking numbers by print, SMS or
 * email, and then finish or move on. OnResume builds the four receipt-type labels, fills the
 * print-language and SMS-country spinners from the access point details, and hides options that
 * the access point or its country does not support. The radio group handler stores the chosen type
 * as an index into the label array and shows the matching input area. The receipt button then
 * checks that input, fills a ReceiptData and hands it to GetReciept, which calls the service on a
 * background task and reports back on the UI thread. SMS keeps state across clicks: an opt-in
 * language order chosen once per country, and a consent checkbox that a whitelisted service error
 * turns on for the next request. Switching to print, SMS or email disables the Done button until
 * one receipt has succeeded, and where Done leads depends on the module and the MyChoice checkbox.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Microsoft.Practices.Unity;

using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;

using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Entity.service;


namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    /// <summary>
    /// Holds the view references bound in OnCreateView, together with selection and SMS opt-in
    /// state that lasts across clicks for the life of the fragment instance.
    /// </summary>
    public class RecieptFragment : BaseFragment
    {
        private View mContentView;
        private Button mRecieptBtn;
        private Button mDoneBtn;
        /// <summary>
        /// Receipt type labels in radio order: chooser label, print, SMS, email. They are built
        /// once in OnResume, and the click handlers pick a branch by comparing them as text against
        /// the same resource strings.
        /// </summary>
        private string[] mRecieptTypeData;
        private ProcessData mProcessData;
        private CustomCheckBox mchkMyChoice;
        private LinearLayout mPickUpDateContainer, mPrintLanguageContainer;
        private Spinner mPrintLanguageSpinner, mSMSCountrySpinner;
        private EditText mSMSPhoneEdtTxt;
        private TextView mSMSErrorLbl;
        private LinearLayout mEmailContainer;
        private EditText mEmailEdtTxt;
        private TextView mEmailErrorLbl;
        private LinearLayout mSMSContainer, mRecieptBtnContainer;
        private CheckBox mSMSConsentChk;
        private CustomTextView mPickUpDateValue;
        private RadioGroup mRecieptTypeGroup;
        private View mDividerView;
        private bool mIsMyChoiceAvailable;
        /// <summary>
        /// Country code of the access point, or empty when its details are missing. It selects the
        /// print languages and the email receipt languages.
        /// </summary>
        private string mCountryCode = "";
        private ArrayAdapter mPrintLanguageAdapter;
        private ArrayAdapter mSMSCountryAdapter;
        private List<ListItem> mLanguagesItemList;
        private List<ListItem> mSMSCountryItemList;
        private List<string> mLanguagesNameList;
        private List<string> mSMSCountryNameList;
        private RadioButton mPrintRadio, mSMSRadio;
        APDetails objAPDetails;
        bool mSMSOptInRequired = true;
        /// <summary>
        /// Set after a whitelisted SMS opt-in error, so the next SMS request needs a checked
        /// consent box. It is cleared after an SMS attempt passes the consent check, on a change of
        /// type or country, and by the Yes button of the consent dialog.
        /// </summary>
        bool mEnableSMSConsent;
        private CustomProgressDialog mProgressDialog;
        private CustomLanguageOptInAlert mOptInAlert;
        /// <summary>
        /// Localized name of the first SMS language, either picked by the user or the only language
        /// the country has. While it is non-null, later SMS clicks skip the opt-in dialog and reuse
        /// mSMSOptedInLanguagecodes.
        /// </summary>
        private string mSelectedOptinLanguage;
        /// <summary>
        /// Index into mRecieptTypeData of the checked radio button: 0 none, 1 print, 2 SMS, 3
        /// email.
        /// </summary>
        private int mSelectedPosition;
        /// <summary>
        /// Spinner position last seen by the SMS country ItemSelected handler, used to tell a real
        /// country change from a repeated event.
        /// </summary>
        private int mCurrentCountryPos;
        /// <summary>
        /// Position of the access point's own country in the SMS country list. Selecting SMS resets
        /// the spinner to it.
        /// </summary>
        private int mDefaultCountryPos;
        private int mDefaultLanguagePos;
        /// <summary>
        /// Language codes sent with an SMS receipt, with the chosen opt-in language first.
        /// </summary>
        private List<string> mSMSOptedInLanguagecodes;
        /// <summary>
        /// Set by the first successful receipt. After that, switching receipt types keeps the Done
        /// button enabled.
        /// </summary>
        bool mRecieptGeneratedOnce = false;
        /// <summary>
        /// Turns the shared scan button off when the receipt step is created.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            TakeAction.EnableScanButton(false);
        }
        /// <summary>
        /// Inflates the layout, binds the controls used later and wires the click and checkbox
        /// handlers. Setup that depends on data waits for OnResume, where the labels and spinners
        /// are filled.
        /// </summary>
        public override View OnCreateView(Android.Views.LayoutInflater inflater,
            Android.Views.ViewGroup container,
            Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.fragment_reciept, container, false);
            mRecieptBtn = mContentView.FindViewById<Button>(Resource.Id.btnGetReciept);
            mDoneBtn = mContentView.FindViewById<Button>(Resource.Id.btnDone);
            
            mPrintLanguageContainer = mContentView.FindViewById<LinearLayout>(Resource.Id.printLanguageContainer);
            mPrintLanguageSpinner = mContentView.FindViewById<Spinner>(Resource.Id.printLanguageSpinner);

            mEmailContainer = mContentView.FindViewById<LinearLayout>(Resource.Id.emailContainer);
            mEmailEdtTxt = mContentView.FindViewById<EditText>(Resource.Id.emailEdtTxt);
            mEmailErrorLbl = mContentView.FindViewById<TextView>(Resource.Id.emailErrorLbl);
            mSMSContainer = mContentView.FindViewById<LinearLayout>(Resource.Id.smsContainer);
            mSMSCountrySpinner = mContentView.FindViewById<Spinner>(Resource.Id.smsCountrySpinner);
            mSMSPhoneEdtTxt = mContentView.FindViewById<EditText>(Resource.Id.smsPhoneEdtTxt);
            mSMSErrorLbl = mContentView.FindViewById<TextView>(Resource.Id.smsPhoneErrorLbl);
            mSMSConsentChk = mContentView.FindViewById<CheckBox>(Resource.Id.smsConsentCheckBox);
            mRecieptBtnContainer = mContentView.FindViewById<LinearLayout>(Resource.Id.linear_recieptbtn_container);
            mPrintRadio = mContentView.FindViewById<RadioButton>(Resource.Id.rb_Print);
            mSMSRadio = mContentView.FindViewById<RadioButton>(Resource.Id.rb_SMS);
            mchkMyChoice = mContentView.FindViewById<CustomCheckBox>(Resource.Id.chkMyChoiceEnrollment);
            mchkMyChoice.CheckedChange += MMyChoice_CheckedChange;

            mPickUpDateContainer = mContentView.FindViewById<LinearLayout>(Resource.Id.pickUpDateContainer);
            mPickUpDateValue = mContentView.FindViewById<CustomTextView>(Resource.Id.lblPickUpDateValue);
            mDividerView = mContentView.FindViewById<View>(Resource.Id.dividerView);

            // The divider starts hidden, and every branch of the receipt-type handler keeps it
            // hidden.
            mDividerView.Visibility = ViewStates.Invisible;

            mDoneBtn.Click += MDoneBtn_Click;
            mRecieptBtn.Click += MRecieptBtn_Click;
            // Checking the consent box opens a confirmation. Yes unchecks and hides the box and
            // drops the consent requirement; Cancel clears the phone number but leaves the box
            // checked. Unchecking from code raises this handler again with Checked false, so no
            // second dialog opens.
            mSMSConsentChk.CheckedChange += (object sender, CompoundButton.CheckedChangeEventArgs e) =>
            {
                CheckBox chkbox = sender as CheckBox;
                if (chkbox.Checked)
                {
                    CustomAlertDialog alertDialog = new CustomAlertDialog(Activity);
                    alertDialog.SetupMessage(
                        Resources.GetString(Resource.String.smsConsentMessage2));

                    alertDialog.SetupPositiveButton(
                        Resources.GetString(Resource.String.yes),
                        delegate (object senderAlert, EventArgs args)
                        {
                            chkbox.Checked = false;
                            chkbox.Visibility = ViewStates.Invisible;
                            mEnableSMSConsent = false;
                            alertDialog.Dismiss();
                        });

                    alertDialog.SetupNegativeButton(
                        Resources.GetString(Resource.String.cancel),
                        delegate (object senderAlert, EventArgs args)
                        {
                            mSMSPhoneEdtTxt.Text = "";
                            alertDialog.Dismiss();
                        });

                    alertDialog.Create();
                    alertDialog.SetTitleHidden(true);
                    alertDialog.SetNegativeButtonColorActive(true);
                    alertDialog.Show();
                }
            };
            // Consent is not required until a service error handled in GetReciept asks for it.
            mEnableSMSConsent = false;
            // Registers this fragment as a global layout listener on the view tree; OnDestroyView
            // unregisters it.
            mContentView.ViewTreeObserver.AddOnGlobalLayoutListener(this);
            return mContentView;
        }
        /// <summary>
        /// Validates the input for the selected receipt type, fills a ReceiptData and calls
        /// GetReciept when the network is available. Any validation failure shows an alert and
        /// returns without a request. The SMS branch ends on its own paths, while print and email
        /// fall through to the shared network check at the end. The receipt button container is
        /// hidden while the default choice is checked, so this is reached with print, SMS or email
        /// selected.
        /// </summary>
        private void MRecieptBtn_Click(object sender, EventArgs e)
        {

            ILogger logger = App.Container.Resolve<ILogger>();
            logger.Log(LogLevel.Info, "GetReciept Button Clicked");
            string countryCode = string.Empty;
            string isConsentRequired = string.Empty;
            ReceiptData ReceiptData = new ReceiptData();
            // Every request carries all tracking numbers of the current process. The fields below
            // start empty and are filled by the chosen branch.
            ReceiptData.TrackingNumbers = mProcessData.mBaseResponse.TrackingNumbers;

            ReceiptData.Email = String.Empty;
            ReceiptData.Languages = null;
            ReceiptData.IsPaymentReceived = false;
            ReceiptData.Phone = string.Empty;
            // Six drop-off style modules map to dropoff and PickUp maps to pickup. Any other
            // module leaves ServiceType at its default.
            switch (mProcessData.mCurrentModule)
            {
                case Utils.EModuleIdentifier.CustomerDropOff:
                case Utils.EModuleIdentifier.LabellessReturn:
                case Utils.EModuleIdentifier.EATN:
                case Utils.EModuleIdentifier.PPATN:
                case Utils.EModuleIdentifier.ShippingTicket:
                case Utils.EModuleIdentifier.ConsolidationReturns:
                    ReceiptData ReceiptData1 = ReceiptData;
                    ReceiptData1.ServiceType = eReceiptServiceType.dropoff;
                    break;

                case Utils.EModuleIdentifier.PickUp:
                    ReceiptData ReceiptData2 = ReceiptData;
                    ReceiptData2.ServiceType = eReceiptServiceType.pickup;
                    break;

                default:
                    break;
            }

            // The branch is chosen by display text, so mRecieptTypeData must come from the same
            // resource strings that are compared here.
            if (mRecieptTypeData[mSelectedPosition] == Resources.GetString(Resource.String.lbl_recieptType_email))
            {
                string eMail = mEmailEdtTxt.Text.Trim();
                if (String.IsNullOrEmpty(eMail))
                {
                    HandleAlertResponse(Resources.GetString(Resource.String.emailRequiredMsg));
                    return;
                }
                else if (!Utility.IsValidEmail(eMail))
                {
                    HandleAlertResponse(Resources.GetString(Resource.String.emailNotValidMsg));
                    return;
                }
                else
                {
                    ReceiptData.RequestType = eReceiptRequestType.email;
                    ReceiptData.Email = eMail;
                    // Email languages come from the access point country, not from anything the
                    // user picks.
                    ReceiptData.Languages = Utility.GetCountryWiseLanguages(mCountryCode);
                }
            }
            else if (mRecieptTypeData[mSelectedPosition] == Resources.GetString(Resource.String.lbl_recieptType_sms))
            {
                // The hint entry of the country spinner counts as no country selected.
                if (mSMSCountrySpinner.SelectedItem.ToString() != Resources.GetString(Resource.String.hint_country))
                {
                    if (mSMSPhoneEdtTxt != null && !String.IsNullOrEmpty(mSMSPhoneEdtTxt.Text))
                    {
                        List<string> mCountryWiseLanguages;
                        string phoneNo = mSMSPhoneEdtTxt.Text.Trim();
                        // Maps the displayed name back to the first ListItem whose localized text
                        // matches it, which gives the country code for the phone prefix and the
                        // languages.
                        ListItem selectedSMSCountry = mSMSCountryItemList.Find(x => x.LocalizedText.Equals(mSMSCountrySpinner.SelectedItem.ToString()));
                        string phoneCountryCode = Utility.GetPhoneCode(selectedSMSCountry.Code);
                        if (!Utility.IsValidPhoneNumber(phoneCountryCode, phoneNo))
                        {
                            HandleAlertResponse(Resources.GetString(Resource.String.invalidPhoneNumber));
                            return;
                        }
                        
                        // Languages come from the chosen SMS country, falling back to the access
                        // point country when that country has none.
                        var languages = Utility.GetLocalizedRecieptLanguages(selectedSMSCountry.Code);
                        if (languages == null || languages.Count == 0)
                            languages = Utility.GetLocalizedRecieptLanguages(objAPDetails.CountryCode);
                        // With exactly one language there is nothing to choose, so it becomes the
                        // opt-in language and the dialog below is skipped.
                        if (languages != null && languages.Count == 1)
                        {
                            mSelectedOptinLanguage = languages[0].LocalizedText;
                            mSMSOptedInLanguagecodes = new List<string>()
                            {
                                languages[0].Code,
                            };
                        }
                        // No language has been chosen yet for this country, so the opt-in dialog
                        // asks for one and the request is finished inside its Continue callback.
                        // ReceiptData, phoneNo, countryCode and isConsentRequired are captured by
                        // that callback, and its work runs after this method has returned.
                        if(mSelectedOptinLanguage == null)
                        {
                            mCountryWiseLanguages = new List<string>();
                            mCountryWiseLanguages = languages.Select(o => o.LocalizedText).ToList();
                            mOptInAlert = new CustomLanguageOptInAlert(Activity, mCountryWiseLanguages);
                            mOptInAlert.Create();
                            mOptInAlert.SetContinueButtonClick(
                                delegate (object sndr, EventArgs el)
                                {
                                    mSelectedOptinLanguage = mOptInAlert.getSelectedLanguage();
                                    // Moves the chosen language to the front before mapping names
                                    // to codes. For example, [A, B, C] with B picked becomes [B,
                                    // A, C], and the codes are sent in that order.
                                    mCountryWiseLanguages.Remove(mSelectedOptinLanguage);
                                    mCountryWiseLanguages.Insert(0, mSelectedOptinLanguage);
                                    var _languages = new List<string>();
                                    foreach (var itm in mCountryWiseLanguages)
                                        _languages.Add(languages.Find(o => o.LocalizedText == itm).Code);
                                    mSMSOptedInLanguagecodes = _languages;
                                    ReceiptData.RequestType = eReceiptRequestType.sms;
                                    ReceiptData.Languages = _languages;

                                    // Leading zeros are dropped before the phone code is put in
                                    // front; for example "0071234" becomes "71234".
                                    phoneNo = phoneNo.TrimStart('0');

                                    ReceiptData.Phone = phoneCountryCode + phoneNo;
                                    countryCode = selectedSMSCountry.Code;
                                    // Consent is required when an earlier error enabled it or the
                                    // box is currently on screen. An unchecked box stops here and
                                    // clears the chosen language, so the dialog asks again on the
                                    // next click.
                                    if (mEnableSMSConsent || mSMSConsentChk.IsShown)
                                    {
                                        if (mSMSConsentChk.Checked)
                                        {
                                            isConsentRequired = "Y";
                                        }
                                        else
                                        {
                                            HandleAlertResponse(Resources.GetString(Resource.String.toastMessageForSmsConsent));
                                            mSelectedOptinLanguage = null;
                                            return;
                                        }
                                    }
                                    // Consent covers a single request, so the flag and the box are
                                    // reset before sending.
                                    mEnableSMSConsent = false;
                                    mSMSConsentChk.Checked = false;
                                    mSMSConsentChk.Visibility = ViewStates.Invisible;
                                    if (IsNetworkAvailable())
                                    {
                                        GetReciept(ReceiptData, countryCode, isConsentRequired);
                                    }
                                    else
                                    {
                                        HandleAlertResponse(Resources.GetString(Resource.String.noNetworkErrorMsg));
                                    }
                                    // The dialog closes after sending or after a network error,
                                    // but stays open when the consent check fails, because that
                                    // path returns first.
                                    mOptInAlert.Dismiss();
                                });

                            mOptInAlert.Show();
                            // Returns now; in this case the request is sent only from the dialog's
                            // Continue button.
                            return;
                        }
                        // The opt-in language is already known, either as the only language or
                        // chosen on an earlier click, so the stored codes are reused without
                        // asking.
                        ReceiptData.RequestType = eReceiptRequestType.sms;
                        ReceiptData.Languages = mSMSOptedInLanguagecodes;

                        phoneNo = phoneNo.TrimStart('0');

                        ReceiptData.Phone = phoneCountryCode + phoneNo;
                        countryCode = selectedSMSCountry.Code;
                        if (mEnableSMSConsent || mSMSConsentChk.IsShown)
                        {
                            if (mSMSConsentChk.Checked)
                            {
                                isConsentRequired = "Y";
                            }
                            else
                            {
                                // Unlike the dialog path, this path keeps the chosen language, so
                                // the next click comes straight back here.
                                HandleAlertResponse(Resources.GetString(Resource.String.toastMessageForSmsConsent));
                                return;
                            }
                        }
                        mEnableSMSConsent = false;
                        mSMSConsentChk.Checked = false;
                        mSMSConsentChk.Visibility = ViewStates.Invisible;
                        if (IsNetworkAvailable())
                        {
                            GetReciept(ReceiptData, countryCode, isConsentRequired);
                            return;
                        }
                        HandleAlertResponse(Resources.GetString(Resource.String.noNetworkErrorMsg));
                    }
                    else
                    {
                        HandleAlertResponse(Resources.GetString(Resource.String.invalidPhoneNumber));
                    }
                }
                else
                {
                    HandleAlertResponse(Resources.GetString(Resource.String.countryRequiredMsg));
                }
                // The SMS branch never reaches the shared network check below.
                return;
            }
            else if (mRecieptTypeData[mSelectedPosition] == Resources.GetString(Resource.String.lbl_recieptType_print))
            {
                // More than nine tracking numbers are refused for printing: 9 passes and 10 shows
                // an error. A null list skips the check.
                if (mProcessData.mBaseResponse.TrackingNumbers != null &&
                    mProcessData.mBaseResponse.TrackingNumbers.Count > Convert.ToInt32("9"))
                {
                    HandleAlertResponse(Resources.GetString(Resource.String.maxShipmentForPrintErrorMsg));
                    return;
                }
                ReceiptData.RequestType = eReceiptRequestType.print;

                // Maps the displayed name in the print spinner back to its language code; only
                // that one language is sent.
                var language = this.mLanguagesItemList.Find(x => x.LocalizedText.Equals(mPrintLanguageSpinner.SelectedItem.ToString()));
                ReceiptData.Languages = new List<string>()
                {
                    language.Code
                };
            }

            // Shared send path for print and email.
            if (IsNetworkAvailable())
            {
                GetReciept(ReceiptData, countryCode, isConsentRequired);
                return;
            }
            HandleAlertResponse(Resources.GetString(Resource.String.noNetworkErrorMsg));
        }

        /// <summary>
        /// Unregisters the layout listener. API 16 and later use RemoveOnGlobalLayoutListener, and
        /// older versions use the earlier RemoveGlobalOnLayoutListener.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();
            if ((int)Build.VERSION.SdkInt >= 16)
                mContentView.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
            else
                mContentView.ViewTreeObserver.RemoveGlobalOnLayoutListener(this);
        }

        /// <summary>
        /// Drop-off style modules end the process and return home, PickUp may continue to MyChoice
        /// enrollment, and any other module just pops the back stack.
        /// </summary>
        void MDoneBtn_Click(object sender, EventArgs e)
        {
            switch (mProcessData.mCurrentModule)
            {
                case Utils.EModuleIdentifier.CustomerDropOff:
                case Utils.EModuleIdentifier.LabellessReturn:
                case Utils.EModuleIdentifier.EATN:
                case Utils.EModuleIdentifier.PPATN:
                case Utils.EModuleIdentifier.ShippingTicket:
                case Utils.EModuleIdentifier.ConsolidationReturns:
                    // Outside demo mode, a drop-off processed with the current scheduled date
                    // switches on smart pickup visibility before the process data is cleared.
                    if (App.IsDemoRunning == false
                        && Utility.IsDropOffProcessedWithCurrentScheduledDate)                        
                        Utility.SmartPickupVisibility = true;

                    TakeAction.ClearProcessData();
                    TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
                    break;

                case Utils.EModuleIdentifier.PickUp:
                    NavigateToNextPage();
                    break;

                default:
                    this.Activity.SupportFragmentManager.PopBackStack();
                    break;
            }
        }

        /// <summary>
        /// Sends the receipt request off the UI thread and handles the result on it. A print
        /// request with PDF label format and no Wi-Fi returns with no progress dialog and no
        /// message. The try/catch covers only the synchronous setup; a failure inside the task
        /// reaches the continuation as a faulted task.
        /// </summary>
        private void GetReciept(ReceiptData receiptData, string countryCode, string isConsentRequired)
        {
            try
            {
                if (receiptData.RequestType == eReceiptRequestType.print)
                {
                    LabelFormat printerFormat = Utility.GetPrinterLabelFormat();
                    if (printerFormat == LabelFormat.PDF && !App.Container.Resolve<INetworkHelper>().IsConnectedToWifi())
                        return;
                }
                Activity.RunOnUiThread(() =>
                {
                    mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.retrievingReceipt));
                    mProgressDialog.Show();
                });
                Task.Run(async () =>
                {
                    // The package manager is resolved for each request and disposed once the
                    // awaited service call completes.
                    using (IXOLTPackageManager xmanager = App.Container.Resolve<IXOLTPackageManager>())
                    {
                        AccessPointService.ReceiptResp receiptResp = await xmanager.GetRestReceipt(receiptData, countryCode, isConsentRequired);

                        return receiptResp;
                    }
                })
                .ContinueWith(x =>
                {
                    // The continuation runs whether the task succeeded, faulted or was cancelled,
                    // and may run off the UI thread, so all view work is moved back onto it.
                    Activity.RunOnUiThread(() =>
                    {
                        // The progress dialog closes first, whatever the outcome.
                        mProgressDialog.Dismiss();
                        // A null result or a faulted or cancelled task is treated as a network
                        // failure.
                        if (x != null && !x.IsFaulted && !x.IsCanceled && x.Result != null)
                        {
                            // Result is read only after the fault and cancel checks, because
                            // reading it on a faulted task would throw.
                            if (x.Result.IsSuccessResponse)
                            {
                                switch (receiptData.RequestType)
                                {
                                    case eReceiptRequestType.email:
                                        // A sent email clears the address field so the same
                                        // address is not resent by accident on the next click.
                                        mEmailEdtTxt.Text = "";
                                        HandleAlertResponse(Resources.GetString(Resource.String.emailSandSuccessMsg));
                                        break;
                                    case eReceiptRequestType.print:
                                        CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                                        mAlertDialog.SetupTitle(Resources.GetString(Resource.String.recieptPrint));
                                        mAlertDialog.SetupMessage(
                                            Resources.GetString(Resource.String.recieptPrintSuccessMsg));
                                        mAlertDialog.SetupPositiveButton(
                                            Resources.GetString(Resource.String.ok),
                                            delegate (object senderAlert, EventArgs args)
                                            {
                                                // The receipt content is printed only after the user
                                                // acknowledges the success dialog, and only if the
                                                // service returned content.
                                                mAlertDialog.Dismiss();
                                                if (x.Result != null && !string.IsNullOrEmpty(x.Result.ReceiptContent))
                                                {
                                                    ProcessPrint(x.Result.ReceiptContent);
                                                }
                                            });
                                        mAlertDialog.Create();
                                        mAlertDialog.Show();
                                        break;
                                    case eReceiptRequestType.sms:
                                        mSMSPhoneEdtTxt.Text = "";
                                      
                                        HandleAlertResponse(Resources.GetString(Resource.String.smsSandSuccessMsg));
                                        // A successful SMS clears the chosen opt-in language, so
                                        // the next SMS asks again.
                                        mSelectedOptinLanguage = null;
                                        break;
                                    default:
                                        break;
                                }

                                // From here on, switching receipt types keeps Done enabled.
                                mRecieptGeneratedOnce = true;
                                mDoneBtn.Enabled = true;
                            }
                            else
                            {
                                // The service's error message is shown as is, under the print
                                // title, whatever the request type.
                                CustomAlertDialog mAlertDialog = new CustomAlertDialog(Activity);
                                mAlertDialog.SetupTitle(Resources.GetString(Resource.String.recieptPrint));
                                mAlertDialog.SetupMessage(x.Result.ErrorMessage);
                                mAlertDialog.SetupPositiveButton(
                                    Resources.GetString(Resource.String.ok),
                                    delegate (object senderAlert, EventArgs args)
                                    {
                                        // A whitelisted SMS opt-in error code shows the consent
                                        // box and makes consent mandatory for the next SMS click,
                                        // which then sends isConsentRequired as "Y".
                                        bool match = Utility.WhiteListErrors.Receipt.SMSOptInErrors.Any(o => o.Code.Equals(x.Result.ErrorCode));
                                        if (match)
                                        {
                                            mSMSConsentChk.Visibility = ViewStates.Visible;
                                            mEnableSMSConsent = true;
                                           
                                        }
                                        mAlertDialog.Dismiss();
                                    });

                                mAlertDialog.Create();
                                mAlertDialog.Show();
                            }
                        }
                        else
                        {
                            // Reached for a null result and for a faulted or cancelled task alike,
                            // so the user always sees the network message here.
                            ILogger logger = App.Container.Resolve<ILogger>();
                            logger.Log(LogLevel.Info, "GetReciept call failed in ReceiptFragment due to Network current unavailability");
                            HandleAlertResponse(GetString(Resource.String.noNetworkErrorMsg));
                        }

                    });
                });

            }
            catch (Exception ex)
            {
                ILogger logger = App.Container.Resolve<ILogger>();
                logger.Log(LogLevel.Error, ex, "GetReciept Failed in ReceiptFragment");
            }
        }

        /// <summary>
        /// Hides Done while the soft keyboard is visible and shows it otherwise; the checks skip
        /// setting a visibility that is already in place.
        /// </summary>
        public override void LayoutHeightChanged()
        {
            if (IsKeyBoardVisible(mContentView))
            {
                if (mDoneBtn.Visibility != ViewStates.Gone)
                    mDoneBtn.Visibility = ViewStates.Gone;
            }
            else
            {
                if (mDoneBtn.Visibility != ViewStates.Visible)
                    mDoneBtn.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Goes to MyChoice enrollment when the box is checked and a primary language code exists,
        /// whether or not a secondary one does. Otherwise it clears the process data and returns
        /// home.
        /// </summary>
        void NavigateToNextPage()
        {
            if (mchkMyChoice != null
                && mchkMyChoice.Checked)
            {
                MyChoiceEnrollmentDtls mcEnrollDtls = mProcessData.MyChoiceEnrollmentDetails;

                if (!string.IsNullOrEmpty(mcEnrollDtls.MyChoiceLanguages.PrimaryLanguageCode)
                    && !string.IsNullOrEmpty(mcEnrollDtls.MyChoiceLanguages.SecondaryLanguageCode))
                {
                    TakeAction.NavigateToView(EFragmentIdentifier.MyChoiceEnrollment, "");
                }
                else if (!string.IsNullOrEmpty(mcEnrollDtls.MyChoiceLanguages.PrimaryLanguageCode)
                    && string.IsNullOrEmpty(mcEnrollDtls.MyChoiceLanguages.SecondaryLanguageCode))
                {
                    TakeAction.NavigateToView(EFragmentIdentifier.MyChoiceEnrollment, "");
                }
                else
                {
                    TakeAction.ClearProcessData();
                    TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
                }
            }
            else
            {
                TakeAction.ClearProcessData();
                TakeAction.NavigateandClearBackstack(EFragmentIdentifier.Home);
            }
        }

        /// <summary>
        /// Rebuilds the data-dependent UI on each resume: receipt labels, print languages and SMS
        /// countries, then hides unsupported options. InitRecieptTypeView checks the default radio
        /// again, so after a resume no receipt type is selected.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            objAPDetails = Utility.GetAccessPointDetails();
            mCountryCode = objAPDetails != null && !string.IsNullOrEmpty(objAPDetails.CountryCode) ? objAPDetails.CountryCode : string.Empty;
            // Labels are built only once per fragment instance. Their order must match the radio
            // buttons and the indexes set in MRecieptTypeGroup_CheckedChange.
            if (mRecieptTypeData == null || !mRecieptTypeData.Any())
            {
                mRecieptTypeData = new string[]
                {
                    Resources.GetString(Resource.String.lbl_chooseRecieptType_label),
                    Resources.GetString(Resource.String.lbl_recieptType_print),
                    Resources.GetString(Resource.String.lbl_recieptType_sms),
                    Resources.GetString(Resource.String.lbl_recieptType_email)
                };
            }
            InitRecieptTypeView(mRecieptTypeData);
            // The length check keeps the index inside the array before the comparison.
            if (mRecieptTypeData.Length > mSelectedPosition
                && mRecieptTypeData[mSelectedPosition] == Resources.GetString(Resource.String.lbl_chooseRecieptType_label))
            {
                mDoneBtn.Enabled = true;
            }
            SetTextForSyncTimer(mContentView);

            mProcessData = TakeAction.GetProcessData();
            if (mProcessData != null)
            {
                // The MyChoice checkbox is hidden when the process has no enrollment details or no
                // enrollment languages.
                if (mProcessData.MyChoiceEnrollmentDetails == null
                    || mProcessData.MyChoiceEnrollmentDetails.MyChoiceLanguages == null)
                {
                    mchkMyChoice.Visibility = ViewStates.Gone;
                }
            }
            // The print language list comes from the access point country. A null or empty list
            // leaves the spinner without an adapter.
            mLanguagesItemList = Utility.GetLocalizedRecieptLanguages(mCountryCode);
            if (mLanguagesItemList != null
                && mLanguagesItemList.Any())
            {
                mLanguagesNameList = new List<string>();
                foreach (ListItem x in mLanguagesItemList)
                {
                    mLanguagesNameList.Add(x.LocalizedText);
                }
                mPrintLanguageAdapter = new ArrayAdapter<string>(Activity, Resource.Layout.simple_spinner_item_1, mLanguagesNameList);
                mPrintLanguageAdapter.SetDropDownViewResource(Resource.Layout.simple_spinner_dropdown_item_1);
                mPrintLanguageSpinner.Adapter = mPrintLanguageAdapter;
            }
            mSMSCountryItemList = Utility.GetSMSReceiptCountryList();
            if (mSMSCountryItemList != null
                && mSMSCountryItemList.Any())
            {
                mSMSCountryNameList = new List<string>();

                foreach (ListItem x in mSMSCountryItemList)
                {
                    mSMSCountryNameList.Add(x.LocalizedText);
                    // Remembers the position of the access point's country. If it is not in the
                    // list, both positions keep their earlier values, which are 0 on the first
                    // load.
                    if(objAPDetails != null && x.Code == objAPDetails.CountryCode)
                    {
                        mCurrentCountryPos = mSMSCountryNameList.Count - 1;
                        mDefaultCountryPos = mCurrentCountryPos;
                    }
                }

                mSMSCountryAdapter = new ArrayAdapter<string>(Activity, Resource.Layout.simple_spinner_item_1, mSMSCountryNameList);
                mSMSCountryAdapter.SetDropDownViewResource(Resource.Layout.simple_spinner_dropdown_item_1);
                mSMSCountrySpinner.Adapter = mSMSCountryAdapter;
                mSMSCountrySpinner.SetSelection(mCurrentCountryPos);
                // A change to another country drops the chosen opt-in language and any consent
                // state, since both belonged to the previous country. A repeated event for the
                // same position changes nothing.
                mSMSCountrySpinner.ItemSelected += (object sender, AdapterView.ItemSelectedEventArgs e) =>
                {
                    if (e.Position != mCurrentCountryPos)
                    {
                        mSelectedOptinLanguage = null;
                        mEnableSMSConsent = false;
                        mSMSConsentChk.Checked = false;
                        mSMSConsentChk.Visibility = ViewStates.Invisible;
                    }
                    mCurrentCountryPos = e.Position;
                };
            }

            // Print is removed and disabled when the access point does not support printing.
            if(!Utility.IsAPSupportsPrinting())
            {
                mPrintRadio.Visibility = ViewStates.Gone;
                mPrintRadio.Enabled = false;
            }
            // SMS is hidden when the access point details are missing.
            if(objAPDetails == null || !Utility.DoCountrySupportsSMSReceipt(objAPDetails.CountryCode))
            {
                mSMSRadio.Visibility = ViewStates.Gone;
                mSMSRadio.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the four radio texts from the label array by index, so the array needs at least
        /// four entries in radio order. It then checks the default radio and enables Done. If the
        /// default was not already checked, checking it raises MRecieptTypeGroup_CheckedChange,
        /// which sets position 0 and hides the inputs and the receipt button.
        /// </summary>
        public void InitRecieptTypeView(string[] mRecieptTypes)
        {
            mRecieptTypeGroup = mContentView.FindViewById<RadioGroup>(Resource.Id.recieptTypeGroup);

            CustomRadioButton rBtnDefault = mContentView.FindViewById<CustomRadioButton>(Resource.Id.radioBtnDefault);
            CustomRadioButton rBtnPrint = mContentView.FindViewById<CustomRadioButton>(Resource.Id.rb_Print);
            CustomRadioButton rBtnSms = mContentView.FindViewById<CustomRadioButton>(Resource.Id.rb_SMS);
            CustomRadioButton rBtnEmail = mContentView.FindViewById<CustomRadioButton>(Resource.Id.rb_Email);

            rBtnDefault.Text = mRecieptTypes[0];
            rBtnPrint.Text = mRecieptTypes[1];
            rBtnSms.Text = mRecieptTypes[2];
            rBtnEmail.Text = mRecieptTypes[3];
            mRecieptTypeGroup.CheckedChange += MRecieptTypeGroup_CheckedChange;

            rBtnDefault.Checked = true;
            mDoneBtn.Enabled = true;
        }

        /// <summary>
        /// When checked, the label becomes Next and Done is enabled if no receipt type is chosen;
        /// otherwise Done is left as it is. When unchecked, the label becomes Finish and Done is
        /// enabled for the default choice, or else only once a receipt has succeeded.
        /// </summary>
        private void MMyChoice_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (e.IsChecked)
            {
                if (mContentView.FindViewById<CustomRadioButton>(Resource.Id.radioBtnDefault).Checked)
                {
                    mDoneBtn.Enabled = true;
                }
                mDoneBtn.Text = Activity.Resources.GetString(Resource.String.next);
            }
            else
            {
                if (mContentView.FindViewById<CustomRadioButton>(Resource.Id.radioBtnDefault).Checked)
                {
                    mDoneBtn.Enabled = true;
                }
                else
                {
                    mDoneBtn.Enabled = mRecieptGeneratedOnce;
                }
                mDoneBtn.Text = Activity.Resources.GetString(Resource.String.finish);
            }
        }

        /// <summary>
        /// Maps the checked radio to mSelectedPosition, resets the inputs of the chosen type, and
        /// shows only the matching input container.
        /// </summary>
        private void MRecieptTypeGroup_CheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            switch (e.CheckedId) {
                case Resource.Id.radioBtnDefault:
                    mDoneBtn.Enabled = true;
                    mSelectedPosition = 0;
                    mSelectedOptinLanguage = null;
                    break;
                case Resource.Id.rb_Print:
                    mSelectedPosition = 1;
                    // mDefaultLanguagePos is not assigned in this class, so it holds 0 and the
                    // print spinner returns to its first language.
                    mPrintLanguageSpinner.SetSelection(mDefaultLanguagePos);
                    mSelectedOptinLanguage = null;
                    mDoneBtn.Enabled = mRecieptGeneratedOnce;
                    break;
                case Resource.Id.rb_SMS:
                    mSelectedPosition = 2;
                    // Resets the spinner to the access point country. If that differs from the
                    // current position, the ItemSelected handler then clears the opt-in language
                    // and consent; this case on its own leaves mSelectedOptinLanguage unchanged.
                    mSMSCountrySpinner.SetSelection(mDefaultCountryPos);
                    mDoneBtn.Enabled = mRecieptGeneratedOnce;
                    mSMSConsentChk.Visibility = ViewStates.Invisible;
                    mSMSPhoneEdtTxt.Text = "";
                    break;
                case Resource.Id.rb_Email:
                    mSelectedPosition = 3;
                    mSelectedOptinLanguage = null;
                    mDoneBtn.Enabled = mRecieptGeneratedOnce;
                    mEmailEdtTxt.Text = "";
                    break;
            }
            mDividerView.Visibility = ViewStates.Invisible;
            // Each branch also hides the consent box and drops the consent requirement, so consent
            // from an earlier SMS error does not carry over to another type.
            if (mRecieptTypeData[mSelectedPosition] == Resources.GetString(Resource.String.lbl_recieptType_email))
            {
                mPrintLanguageContainer.Visibility = ViewStates.Gone;
                mEmailContainer.Visibility = ViewStates.Visible;
                mSMSContainer.Visibility = ViewStates.Gone;
                mSMSConsentChk.Visibility = ViewStates.Invisible;
                mEnableSMSConsent = false;
            }
            else if (mRecieptTypeData[mSelectedPosition] == Resources.GetString(Resource.String.lbl_recieptType_sms))
            {
                mPrintLanguageContainer.Visibility = ViewStates.Gone;
                mEmailContainer.Visibility = ViewStates.Gone;
                mSMSContainer.Visibility = ViewStates.Visible;
                mSMSConsentChk.Visibility = ViewStates.Invisible;
                mEnableSMSConsent = false;
            }
            else if (mRecieptTypeData[mSelectedPosition] == Resources.GetString(Resource.String.lbl_recieptType_print))
            {
                mPrintLanguageContainer.Visibility = ViewStates.Visible;
                mEmailContainer.Visibility = ViewStates.Gone;
                mSMSContainer.Visibility = ViewStates.Gone;
                mSMSConsentChk.Visibility = ViewStates.Invisible;
                mEnableSMSConsent = false;
            }
            else
            {
                mPrintLanguageContainer.Visibility = ViewStates.Gone;
                mEmailContainer.Visibility = ViewStates.Gone;
                mSMSContainer.Visibility = ViewStates.Gone;
                mSMSConsentChk.Visibility = ViewStates.Invisible;
                mEnableSMSConsent = false;
                mDividerView.Visibility = ViewStates.Invisible;
            }

            // The receipt button is shown only while a real receipt type is checked; -1 means no
            // radio is checked.
            if (mRecieptTypeGroup.CheckedRadioButtonId == - 1 || mRecieptTypeData[mSelectedPosition] == Resources.GetString(Resource.String.lbl_chooseRecieptType_label))
                mRecieptBtnContainer.Visibility = ViewStates.Invisible;
            else
                mRecieptBtnContainer.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Returns localized language names for a country, falling back to the access point country
        /// when it has none. This is the same lookup the SMS branch of the click handler uses.
        /// </summary>
        List<string> getSMSOptInDisplayLanguages(string _selectedCountryCode)
        {
            var languages = Utility.GetLocalizedRecieptLanguages(_selectedCountryCode);
            if(languages == null || languages.Count == 0)
                languages = Utility.GetLocalizedRecieptLanguages(objAPDetails.CountryCode);
            var list = new List<string>();
            list = languages.Select(o => o.LocalizedText).ToList();
            return list;
        }

        /// <summary>
        /// Wraps the receipt content from the service into a one-item list and passes it to Print
        /// along with "RecieptPrint" and false. Empty content prints nothing.
        /// </summary>
        public void ProcessPrint(string recieptLabelImage)
        {
            if (!string.IsNullOrEmpty(recieptLabelImage))
            {
                var receiptjson = recieptLabelImage;
                List<string> printLabels = new List<string>();
                printLabels.Add(receiptjson);
                Print(Activity, "RecieptPrint", printLabels, false);
            }
        }

        /// <summary>
        /// Refreshes the sync time in this fragment's content view through the base overload.
        /// </summary>
        public override void RefreshSyncTime()
        {
            this.RefreshSyncTime(mContentView);
        }
    }
}
