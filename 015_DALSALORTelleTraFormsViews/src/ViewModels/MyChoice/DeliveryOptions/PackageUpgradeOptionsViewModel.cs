/*
 * Drives a screen where the user picks how an enrollment handles package upgrades: upgrade
 * automatically, be notified through a chosen channel, or get no notice. InitAsync takes the
 * enrollment number from navigation and loads several things in order: the enrollment, the SMS
 * phone list, the profile email and any saved notify destination. For non-premium enrollments it
 * then fetches an upgrade fee, and finally it sets the three option flags from the saved setting.
 * The option handlers clear the flags of the other choices, and on submit SetUpgradeOptionsAsync
 * checks the input and builds a new setting that is sent to the preference service. Picking the
 * add-number entry opens a page for a new SMS number, and a string later passed to
 * UpdatedDataAsync is put at the top of the phone list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Payment;
using DALSALOR.TelleTra.Forms.Views.MyChoice.Alerts;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions
{
    public class PackageUpgradeOptionsViewModel : PaymentsViewModel
    {
        /// <summary>
        /// Raw numbers from the last SMS phone list response; PhoneNumberPickerList is built from
        /// them.
        /// </summary>
        List<string> phoneNumbersList;

        private readonly IEnrollmentService _enrollmentService;
        private readonly IDeliveryOptionPreferenceService _optionPreferenceService;
        private readonly IUserProfileService _profileService;
        private readonly IVoiceOverService _voiceOverService;
        /// <summary>
        /// Set from the navigation argument in InitAsync and passed to every enrollment and
        /// preference service call and to the pages pushed from here.
        /// </summary>
        private string _enrollmentNumber;
        /// <summary>
        /// Loaded enrollment; its saved upgrade setting seeds the option flags, the pickers and the
        /// notify section copied into each submitted setting.
        /// </summary>
        private MCEnrollmentResponse _enrollmentResponse;
        /// <summary>
        /// Reset to a copy of the loaded setting when a submission returns an error.
        /// </summary>
        private SurePostOrBasicPackageSettingType SurePostOrBasicPackageSetting { get; set; }
        public string SelectMobileNumberHint { get; set; }
        public string EnrollmentNumber => _enrollmentNumber;
        public MCEnrollmentResponse EnrollmentResponse => _enrollmentResponse;

        private bool _autoUpgradeOptionSelected;
        public bool AutoUpgradeOptionSelected
        {
            get { return _autoUpgradeOptionSelected; }
            set
            {
                _autoUpgradeOptionSelected = value;
                OnPropertyChanged(nameof(AutoUpgradeOptionSelected));
            }
        }

        private bool _doNotNotifyMeOptionSelected;
        public bool DoNotNotifyMeOptionSelected
        {
            get { return _doNotNotifyMeOptionSelected; }
            set
            {
                _doNotNotifyMeOptionSelected = value;
                OnPropertyChanged(nameof(DoNotNotifyMeOptionSelected));
            }
        }

        private bool _notifyMeOptionSelected;
        public bool NotifyMeOptionSelected
        {
            get { return _notifyMeOptionSelected; }
            set
            {
                _notifyMeOptionSelected = value;
                OnPropertyChanged(nameof(NotifyMeOptionSelected));
            }
        }

        private bool _isPremiumEnrollment;
        public bool IsPremiumEnrollment
        {
            get { return _isPremiumEnrollment; }
            set
            {
                _isPremiumEnrollment = value;
                OnPropertyChanged(nameof(IsPremiumEnrollment));
            }
        }

        /// <summary>
        /// Set to true when no upgrade fee comes back or the payment section cannot be set up for a
        /// non-premium enrollment.
        /// </summary>
        private bool whatIsMissing;
        public bool WhatIsMissing
        {
            get { return whatIsMissing; }
            set
            {
                whatIsMissing = value;
                OnPropertyChanged(nameof(WhatIsMissing));
            }
        }

        private bool _showPaymentMethod;
        public bool ShowPaymentMethod
        {
            get { return _showPaymentMethod; }
            set
            {
                _showPaymentMethod = value;
                OnPropertyChanged(nameof(ShowPaymentMethod));
            }
        }

        /// <summary>
        /// Holds the send-to text for option "04". It starts as the profile email and may then be
        /// replaced by a saved destination. Like the other string setters, it raises a change only
        /// when the value really differs.
        /// </summary>
        private string optionTextEdit = string.Empty;
        public string OptionTextEdit
        {
            get
            {
                return optionTextEdit;
            }
            set
            {
                if (optionTextEdit != value)
                {
                    optionTextEdit = value;
                    OnPropertyChanged(nameof(OptionTextEdit));
                }
            }
        }

        private string automaticUpgradeText = string.Empty;
        public string AutomaticUpgradeText
        {
            get
            {
                return automaticUpgradeText;
            }
            set
            {
                if (automaticUpgradeText != value)
                {
                    automaticUpgradeText = value;
                    OnPropertyChanged(nameof(AutomaticUpgradeText));
                }
            }
        }

        /// <summary>
        /// Description of the phone item that was selected before the current one. LoadAddSMSAsync
        /// uses it to undo the selection of the add-number entry.
        /// </summary>
        private string _previousPhoneNumber = string.Empty;

        private string countryCode;
        public string CountryCode
        {
            get { return countryCode; }
            set
            {
                countryCode = value;
                OnPropertyChanged(nameof(CountryCode));
            }
        }

        private PickerItem optionsPickerItem;
        public PickerItem OptionsPickerItem
        {
            get { return optionsPickerItem; }
            set
            {
                optionsPickerItem = value;
                OnPropertyChanged(nameof(OptionsPickerItem));
            }
        }


        private PickerItem phoneNumberPickerItem;
        public PickerItem PhoneNumberPickerItem
        {
            get { return phoneNumberPickerItem; }
            // The old description is saved before the new item is assigned. Example: with number A
            // selected, picking the add-number entry stores A here, and LoadAddSMSAsync selects A
            // again.
            set
            {
                _previousPhoneNumber = phoneNumberPickerItem?.Description;
                phoneNumberPickerItem = value;
                OnPropertyChanged(nameof(PhoneNumberPickerItem));
            }
        }

        private List<PickerItem> _phoneNumberPickerList;
        public List<PickerItem> PhoneNumberPickerList
        {
            get { return _phoneNumberPickerList; }
            set
            {
                _phoneNumberPickerList = value;
                OnPropertyChanged(nameof(PhoneNumberPickerList));
            }
        }

        private List<PickerItem> _optionsPickerList;
        public List<PickerItem> OptionsPickerItemsList
        {
            get { return _optionsPickerList; }
            set
            {
                _optionsPickerList = value;
                OnPropertyChanged(nameof(OptionsPickerItemsList));
            }
        }

        /// <summary>
        /// Starts with a resource text and is emptied in InitAsync when no upgrade fee is returned.
        /// </summary>
        private string missingOptionsText = AppStringResources.suprepost_upgrade_missing_option_text;
        public string MissingOptionsText
        {
            get
            {
                return missingOptionsText;
            }
            set
            {
                if (missingOptionsText != value)
                {
                    missingOptionsText = value;
                    OnPropertyChanged(nameof(MissingOptionsText));
                }
            }
        }

        private string _accessibilityOptionsPickerItem = string.Empty;
        public string AccessibilityOptionsPickerItem
        {
            get { return _accessibilityOptionsPickerItem; }
            set
            {
                _accessibilityOptionsPickerItem = value;
                OnPropertyChanged(nameof(AccessibilityOptionsPickerItem));
            }
        }


        private string _accessibilityPhoneNumberPickerItem = string.Empty;
        public string AccessibilityPhoneNumberPickerItem
        {
            get { return _accessibilityPhoneNumberPickerItem; }
            set
            {
                _accessibilityPhoneNumberPickerItem = value;
                OnPropertyChanged(nameof(AccessibilityPhoneNumberPickerItem));
            }
        }

        private string _accessibilityContactEmail = string.Empty;
        public string AccessibilityContactEmail
        {
            get { return _accessibilityContactEmail; }
            set
            {
                _accessibilityContactEmail = value;
                OnPropertyChanged(nameof(AccessibilityContactEmail));
            }
        }

        public ICommand AutoUpgradeCheckedCommand { get; set; }
        public ICommand SubmitUpgradeOption { get; set; }
        public ICommand NotifyMeCheckedCommand { get; set; }
        public ICommand DoNotNotifyMeCheckedCommand { get; set; }
        public ICommand SMSSelectedCommand { get; set; }

        /// <summary>
        /// UniqueID of the picker entry that opens the add-number page. Real phone entries are
        /// created with a null UniqueID, so this value tells them apart.
        /// </summary>
        private string ADD_NEW_SMS = "ADD_NEW_SMS";
        /// <summary>
        /// Fee text from the upgrade charge response. It stays empty for premium enrollments and
        /// when no charge is returned, and it is passed to the payment setup.
        /// </summary>
        private string packageUpgradeFee = string.Empty;

        /// <summary>
        /// Expression-bodied, so each read of this property builds a new Command that refreshes the
        /// accessibility text of the option picker.
        /// </summary>
        public Command OptionsPickerItemChanged => new Command(() =>
        {
            SetAccessibilityOptionsPickerItem();
        });

        public Command ContactEmailChanged => new Command(() =>
        {
            SetAccessibilityContactEmail();
        });

        /// <summary>
        /// The command wiring and the option picker list are set up here, before InitAsync runs.
        /// That order matters because restoring a saved destination looks up its code in
        /// OptionsPickerItemsList. The hint text is computed once, from the VoiceOver state at
        /// construction.
        /// </summary>
        public PackageUpgradeOptionsViewModel(IEnrollmentService enrollmentService, IDeliveryOptionPreferenceService optionPreferenceService, IUserProfileService useProfileService, IProfileService profileService, IVoiceOverService voiceOverService) : base(profileService)
        {
            _enrollmentService = enrollmentService;
            _optionPreferenceService = optionPreferenceService;
            _profileService = useProfileService;
            _voiceOverService = voiceOverService;

            SubmitUpgradeOption = new Command(async () => { await OnSaveUpgradeOptionsAsync(); }, () => { return CanExecute(); });
            AutoUpgradeCheckedCommand = new Command(() => { OnAutoUpgradeSelected(); }, () => { return CanExecute(); });
            NotifyMeCheckedCommand = new Command(() => { OnNotifyMeSelected(); }, () => { return CanExecute(); });
            DoNotNotifyMeCheckedCommand = new Command(() => { OnDoNotNotifySelected(); }, () => { return CanExecute(); });
            // This is the only command that takes its PickerItem argument, so the handler can tell
            // the add-number entry from a real phone number.
            SMSSelectedCommand = new Command<PickerItem>(async (item) => { await OnSMSPickerSelected(item); }, (item) => { return CanExecute(item); });

            OptionsPickerItemsList = PackageUpgradeOptionsViewModelUtils.GetNotifyByOptions();

            SelectMobileNumberHint = DALSALOR.TelleTra.PCL.Utilities.Utils.Utils.ChangeRequiredTextForVoiceOver(AppStringResources.select_mobile_number, _voiceOverService.IsVoiceOverEnabled);
        }

        public override async Task InitAsync(object navigationData)
        {
            // A null enrollment number skips all loading, shows the error and pops the page.
            _enrollmentNumber = (string)navigationData;
            if (_enrollmentNumber != null)
            {
                Progress.Show(AppStringResources.loading);

                var enrollmentResponse = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
                if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(enrollmentResponse))
                {
                    _enrollmentResponse = enrollmentResponse.MCEnrollmentResponse;
                    IsPremiumEnrollment = MyChoiceEnrollmentUtils.IsPremiumEnrollment(enrollmentResponse);
                    // The phone list must exist before the saved notify destination is restored,
                    // because that step searches it for the saved number. The profile email is
                    // loaded before the saved destination, so a saved "04" destination overwrites
                    // it.
                    await SetupSMSPhoneNumbersListAsync();
                    await SetupProfileInformationAsync();
                    await SetupNotifyMeOptions();

                    if (!IsPremiumEnrollment)
                    {
                        // Only non-premium enrollments are charged. The address for the fee
                        // request is taken from the loaded enrollment.
                        var upgradeFee = await _optionPreferenceService.RetrieveSurePostUpgradeChargeAsync(_enrollmentNumber, DeliveryPreferencesUtils.GetSurepostUpgradeAddress(_enrollmentResponse), AppValues.SelectedLocale);
                        packageUpgradeFee = DeliveryPreferencesUtils.GetSurePostUpgradeCharge(upgradeFee?.GetSurePostUpgradeChargeResponse);

                        // With no fee there is nothing to pay, so the payment section is not
                        // loaded, the screen is flagged as missing data and the missing-options
                        // text is cleared.
                        if (String.IsNullOrEmpty(packageUpgradeFee))
                        {
                            WhatIsMissing = true;
                            MissingOptionsText = string.Empty;
                        }
                        else
                        {
                            await SetupPaymentSectionAsync();
                            // Every "{0}" in the resource text is replaced by the fee string. For
                            // example, a fee of "3.00" appears wherever the resource has "{0}".
                            AutomaticUpgradeText = $"{AppStringResources.surepost_upgrade_fee_text}".Replace("{0}", packageUpgradeFee); 
                        }
                    }
                    else
                    {
                        AutomaticUpgradeText = AppStringResources.surepost_upgrade_free_text;
                    }

                    // Runs last, after the pickers and text fields hold their saved values, so the
                    // chosen option matches what was loaded.
                    UpdateView();
                }
                else
                {
                    await ShowErrorAndClose(ErrorStringResources.code_9650000);
                }

                Progress.Dismiss();
            }
            else
            {
                await ShowErrorAndClose(ErrorStringResources.code_9650000);
            }
        }

        /// <summary>
        /// A string argument is inserted at index 0 and selected, so the newest number sits above
        /// the saved ones and the add-number entry stays last. Any other argument, including null,
        /// clears the phone selection.
        /// </summary>
        public override Task UpdatedDataAsync(object navigationData = null)
        {
            if (navigationData != null && navigationData is string)
            {
                PhoneNumberPickerList.Insert(0, new PickerItem(null, (string)navigationData));
                PhoneNumberPickerItem = PhoneNumberPickerList[0];
            }
            else
            {
                PhoneNumberPickerItem = null;
            }

            return Task.CompletedTask;
        }

        private async Task ShowErrorAndClose(string errorString)
        {
            // The alert is not awaited, so the page is popped while the message is still showing.
            DialogService.DisplayAlert(string.Empty, errorString, AppStringResources.ok);
            await NavigationService.PopAsync();
        }

        /// <summary>
        /// The setting is checked in a fixed order. A non-null AutoUpgradeIndicator wins whatever
        /// its value. Next comes a none-media setting, which means do-not-notify. Otherwise
        /// notify-me is chosen, and that can fall back to do-not-notify.
        /// </summary>
        private void UpdateView()
        {
            var surePostOrBasicPackageSetting = _enrollmentResponse.EnrollmentInformation?.SurePostOrBasicPackageSetting;

            if (surePostOrBasicPackageSetting?.AutoUpgradeIndicator != null)
            {
                UpdateToAutoUpgrade();
            }
            else if (DeliveryPreferencesUtils.IsSurePostUpgradeNoneMediaSet(surePostOrBasicPackageSetting))
            {
                UpdateToDoNotNotifyMe();
            }
            else
            {
                UpdateToNotifyMe();
            }
        }

        public void UpdateToAutoUpgrade()
        {
            // ShowPaymentMethod is set twice here; the last assignment decides it, so the payment
            // section shows only for non-premium enrollments.
            ShowPaymentMethod = true;
            AutoUpgradeOptionSelected = true;
            DoNotNotifyMeOptionSelected = false;
            NotifyMeOptionSelected = false;
            ShowPaymentMethod = !IsPremiumEnrollment;
        }

        public void UpdateToNotifyMe()
        {
            // Uses null-conditional access throughout, so it can be called before any enrollment
            // has loaded.
            var surePostOrBasicPackageSetting = _enrollmentResponse?.EnrollmentInformation?.SurePostOrBasicPackageSetting;

            AutoUpgradeOptionSelected = false;
            NotifyMeOptionSelected = true;
            DoNotNotifyMeOptionSelected = false;

            // checks if there is a selected alert destination to restore
            var destination = surePostOrBasicPackageSetting?.SurePostOrBasicPackageNotify?.AlertDestinations?.AlertDestination?.FirstOrDefault();

            if (destination != null)
            {
                OptionsPickerItem = OptionsPickerItemsList?.FirstOrDefault(item => item?.UniqueID == destination?.MediaType?.Code);
                SetAccessibilityOptionsPickerItem();

                // For "12" the saved value is matched against phone descriptions; for any other
                // code it goes into the text field.
                if (OptionsPickerItem?.UniqueID == "12")
                {
                    phoneNumberPickerItem = PhoneNumberPickerList.FirstOrDefault(item => item.Description == destination.MediaSendTo?.FirstOrDefault());
                }
                else
                {
                    OptionTextEdit = destination.MediaSendTo?.FirstOrDefault();
                }
            }

            // The notify-me choice cannot stand without a channel, so when no picker entry
            // matches, the screen falls back to do-not-notify. OptionsPickerItem may already have
            // been set by SetupNotifyMeOptions, in which case notify-me is kept.
            if (OptionsPickerItem == null)
            {
                UpdateToDoNotNotifyMe();
            }
        }

        private void UpdateToDoNotNotifyMe()
        {
            AutoUpgradeOptionSelected = false;
            NotifyMeOptionSelected = false;
            DoNotNotifyMeOptionSelected = true;
        }

        /// <summary>
        /// Gets and populates Profile Information
        /// </summary>
        private async Task SetupProfileInformationAsync()
        {
            var profileResponse = await GetProfileInformationAsync();

            if (profileResponse != null)
            {
                OptionTextEdit = DeliveryPreferencesUtils.GetEmailFromProfileInfo(profileResponse);
                SetAccessibilityContactEmail();
            }
        }

        /// <summary>
        /// Gets profile information data
        /// </summary>
        private async Task<ProfileRetrieveUserInfoResponseExt> GetProfileInformationAsync()
        {
            // The profile is read for the user id held in AppValues, not for the enrollment.
            var profileResult = await _profileService.GetProfileUserInfoAsync(AppValues.UserID);
            // The whole response is returned only when it holds user information, so callers need
            // only check for null.
            if (profileResult?.ProfileRetrieveUserInfoResponse?.UserInformation != null)
            {
                return profileResult;
            }

            return null;
        }

        private async Task SetupPaymentSectionAsync()
        {
            // The delivery country of the enrollment is passed to the base payment setup along
            // with the fee and the "PACKAGEUPGRADE" label.
            CountryCode = _enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.Country;

            var updateSuccessful = await SetUpProfilePaymentInformationAsync(packageUpgradeFee, "PACKAGEUPGRADE", CountryCode);

            // The base setup signals success with the exact string "success"; any other result
            // marks the screen as missing data.
            if (updateSuccessful != "success" && !IsPremiumEnrollment)
            {
                WhatIsMissing = true;
            }
        }

        private async Task SetupSMSPhoneNumbersListAsync()
        {
            // The list is rebuilt from scratch each call, so old entries never stay behind.
            PhoneNumberPickerList = new List<PickerItem>();

            var getSMSPhoneNumbersResponse = await _enrollmentService.GetSMSPhoneNumbersAsync(_enrollmentNumber, AppValues.SelectedLocale);

            if (getSMSPhoneNumbersResponse?.GetSMSPhoneListResponse?.SMSPhoneList != null)
            {
                phoneNumbersList = getSMSPhoneNumbersResponse.GetSMSPhoneListResponse.SMSPhoneList.SMSPhoneNumber;
                foreach (var phoneNumber in phoneNumbersList)
                {
                    PhoneNumberPickerList.Add(new PickerItem(null, phoneNumber));
                }
            }

            // The add-number entry is always appended after the fetched numbers, even when no
            // numbers came back.
            PhoneNumberPickerList.Add(new PickerItem(ADD_NEW_SMS, AppStringResources.add_a_new_mobile_number));

            PhoneNumberPickerItem = PackageUpgradeOptionsViewModelUtils.GetSelectedPhoneNumberItem(_enrollmentResponse, PhoneNumberPickerList);

            // A count above 1 means at least one real number exists, because the add-number entry
            // is always the last item. Example: with numbers A and B the list is [A, B, add], and
            // if no saved number matched, A is selected. With no numbers the list is [add] and
            // nothing is selected, so the add entry is never chosen by default.
            if (PhoneNumberPickerItem == null && PhoneNumberPickerList.Count > 1)
            {
                PhoneNumberPickerItem = PhoneNumberPickerList?.FirstOrDefault();
                SetAccessibilityPhoneNumberPickerItem();
            }
        }

        /// <summary>
        /// Returns null when the input fails a check, and OnSaveUpgradeOptionsAsync then sends
        /// nothing. Otherwise it returns a new setting that holds only a clone of the saved notify
        /// section, changed by the chosen option. If an exception is thrown, it is handled and
        /// logged, and the setting built up to that point is still returned.
        /// </summary>
        private async Task<SurePostOrBasicPackageSettingType> SetUpgradeOptionsAsync()
        {
            // The notify section is cloned, so changing this setting leaves the loaded enrollment
            // untouched. That matters if the submission fails and the values are read again.
            var surePostOrBasicPackageSetting = new SurePostOrBasicPackageSettingType
            {
                SurePostOrBasicPackageNotify = _enrollmentResponse?.EnrollmentInformation?.SurePostOrBasicPackageSetting?.SurePostOrBasicPackageNotify?.Clone(),
            };

            try
            {
                if (AutoUpgradeOptionSelected)
                {
                    if (IsPremiumEnrollment)
                    {
                        SetupAutoUpgrade(ref surePostOrBasicPackageSetting);
                    }
                    else
                    {
                        // Non-premium auto-upgrade needs a payment method taken from the payment
                        // items of the base view model. Without one, the user is alerted and
                        // nothing is sent.
                        var paymentMethod = PaymentUtils.GetSelectedPaymentData(SelectedPaymentItem, PaymentOptions, null, true);
                        if (paymentMethod == null)
                        {
                            await DialogService.DisplayAlertAsync("", AppStringResources.no_card_selected, AppStringResources.ok);
                            return null;
                        }
                        SetupAutoUpgradeWithPayment(ref surePostOrBasicPackageSetting, paymentMethod);
                    }
                }
                else if (NotifyMeOptionSelected)
                {
                    // Notify-me needs a channel. Option "04" also needs text in OptionTextEdit,
                    // and option "12" needs a selected phone description. Other codes pass with no
                    // further check.
                    if (string.IsNullOrEmpty(OptionsPickerItem?.UniqueID))
                    {
                        DialogService.DisplayAlert(string.Empty, AppStringResources.select_option, AppStringResources.ok);
                        return null;
                    }
                    else
                    {
                        if (this.OptionsPickerItem?.UniqueID == "04")
                        {
                            if (string.IsNullOrEmpty(OptionTextEdit))
                            {
                                await DialogService.DisplayAlertAsync("", AppStringResources.provideEmailAddress, AppStringResources.ok);
                                return null;
                            }
                        }
                        else if (this.OptionsPickerItem?.UniqueID == "12")
                        {
                            if (string.IsNullOrEmpty(this.PhoneNumberPickerItem?.Description))
                            {
                                await DialogService.DisplayAlertAsync("", AppStringResources.contextualError_enterMobileNumber, AppStringResources.ok);
                                return null;
                            }
                        }

                        SetupNotifyMe(ref surePostOrBasicPackageSetting);
                    }
                }
                else if (DoNotNotifyMeOptionSelected)
                {
                    SetupDoNotNotify(ref surePostOrBasicPackageSetting);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, "SetUpgradeOptionsAsync");
                Logger.Debug("UPGRADE OPTIONS EXCEPTION: " + ex.Message);
            }

            return surePostOrBasicPackageSetting;
        }

        /// <summary>
        /// The remove indicator is set by the utility method, and both auto-upgrade indicators are
        /// cleared, so the saved setting no longer asks for an upgrade.
        /// </summary>
        private void SetupDoNotNotify(ref SurePostOrBasicPackageSettingType surePostOrBasicPackageSetting)
        {
            PackageUpgradeOptionsViewModelUtils.SetRemoveIndicator(ref surePostOrBasicPackageSetting);
            surePostOrBasicPackageSetting.AutoUpgradeEnabledIndicator = null;
            surePostOrBasicPackageSetting.AutoUpgradeIndicator = null;
        }

        private void SetupNotifyMe(ref SurePostOrBasicPackageSettingType surePostOrBasicPackageSetting)
        {
            // A setting without a notify section gets an empty one first, so the new destination
            // is always written.
            if (surePostOrBasicPackageSetting != null && surePostOrBasicPackageSetting.SurePostOrBasicPackageNotify == null)
            {
                surePostOrBasicPackageSetting.SurePostOrBasicPackageNotify = new DeliveryAlertsType();
            }

            // The whole destination list is replaced by one destination. Its send-to is the text
            // field for "04" and the phone description for any other code.
            if (surePostOrBasicPackageSetting?.SurePostOrBasicPackageNotify != null)
            {
                surePostOrBasicPackageSetting.SurePostOrBasicPackageNotify.AlertDestinations = new AlertDestinations
                {
                    AlertDestination = new List<EachAlertDestinationType>
                    {
                        new EachAlertDestinationType
                        {
                            MediaType = new MCECodeDescriptionType { Code = OptionsPickerItem?.UniqueID },
                            MediaSendTo = new List<string> { OptionsPickerItem?.UniqueID == "04" ? OptionTextEdit : PhoneNumberPickerItem?.Description }
                        }
                    }
                };
                // Clearing AutoUpgradeIndicator here matters because UpdateView treats any
                // non-null value as auto-upgrade the next time the screen loads.
                surePostOrBasicPackageSetting.AutoUpgradeIndicator = null;
            }
        }

        private void SetupAutoUpgrade(ref SurePostOrBasicPackageSettingType surePostOrBasicPackageSetting)
        {
            // The notify section is dropped, and both indicators are set to the string "true"
            // rather than a boolean.
            surePostOrBasicPackageSetting.SurePostOrBasicPackageNotify = null;
            surePostOrBasicPackageSetting.AutoUpgradeIndicator = "true";
            surePostOrBasicPackageSetting.AutoUpgradeEnabledIndicator = "true";
        }

        /// <summary>
        /// An empty error text means success. In that case the navigation stack is popped to its
        /// root and the delivery options page is pushed with the same enrollment number. On failure
        /// the user stays on this screen.
        /// </summary>
        private async Task HandleSubmitUpgradeResponseAsync(MCEnrollmentResponseExt response)
        {
            var errorText = await MyChoiceEnrollmentUtils.GetEnrollmentError(response);

            if (string.IsNullOrEmpty(errorText))
            {
                DialogService.DisplayAlert("", AppStringResources.update_driver_instructions, AppStringResources.ok);
                // The success alert is not awaited, so navigation goes on while it shows.
                await NavigationService.PopToRootAsync();
                await NavigationService.PushAsync(new DeliveryOptionsPreferencePage(), _enrollmentNumber);
            }
            else
            {
                await DialogService.DisplayAlertAsync("", errorText, AppStringResources.ok);

                if (_enrollmentResponse?.EnrollmentInformation?.SurePostOrBasicPackageSetting != null)
                {
                    SurePostOrBasicPackageSetting = (SurePostOrBasicPackageSettingType)_enrollmentResponse.EnrollmentInformation.SurePostOrBasicPackageSetting.Clone();
                }
            }
        }

        /// <summary>
        /// The base auto-upgrade fields are set first. Then the payment fields are filled according
        /// to the runtime type of the payment; a type that matches neither branch adds no payment
        /// fields.
        /// </summary>
        private void SetupAutoUpgradeWithPayment(ref SurePostOrBasicPackageSettingType surePostOrBasicPackageSetting, PaymentResponse paymentMethod)
        {
            SetupAutoUpgrade(ref surePostOrBasicPackageSetting);
            if (paymentMethod != null)
            {
                if (paymentMethod is ProfilePaymentInfoType infoType)
                {
                    SetupCreditCardOrPayPalPayment(ref surePostOrBasicPackageSetting, infoType);
                }
                else if (paymentMethod is AuthorizedAccountEntryType account)
                {
                    SetupAuthAccountPayment(ref surePostOrBasicPackageSetting, account);
                }
            }
        }

        private void SetupCreditCardOrPayPalPayment(ref SurePostOrBasicPackageSettingType surePostOrBasicPackageSetting, ProfilePaymentInfoType infoType)
        {
            // A card is checked before PayPal, so an entry that has both is sent as a card.
            if (infoType.Card != null)
            {
                surePostOrBasicPackageSetting.PaymentMethod = "02";
                // PayBy is the card type followed by the last four characters of the displayable
                // number. Example: "************1234" has length 16, so the start is 12 and "1234"
                // is kept. For a two-character number, Math.Max clamps the start to 0 and the
                // whole number is kept.
                surePostOrBasicPackageSetting.PayBy = infoType.Card.CardType + infoType.Card.DisplayableCardNumber.Substring(Math.Max(0, infoType.Card.DisplayableCardNumber.Length - 4));
            }
            else if (infoType.PayPal != null)
            {
                surePostOrBasicPackageSetting.PaymentMethod = "12";
            }
        }

        private void SetupAuthAccountPayment(ref SurePostOrBasicPackageSettingType surePostOrBasicPackageSetting, AuthorizedAccountEntryType account)
        {
            surePostOrBasicPackageSetting.PaymentMethod = "10";
            surePostOrBasicPackageSetting.PayBy = account?.AccountNumber;
        }

        private async Task LoadAddSMSAsync()
        {
            // Picking the add-number entry has already made it the selection. The selection is put
            // back to the previous number before the add page opens, so the entry does not stay
            // selected.
            PhoneNumberPickerItem = PhoneNumberPickerList.FirstOrDefault(item => item.Description == _previousPhoneNumber);
            SetAccessibilityPhoneNumberPickerItem();
            await NavigationService.PushAsync(new AddSMSTextPage(), _enrollmentNumber);
        }

        private async Task SetupNotifyMeOptions()
        {
            // Reads EnrollmentInformation without a null check, so it must run only after a full
            // enrollment response has been loaded, as InitAsync ensures.
            var surePostOrBasicPackageSetting = _enrollmentResponse.EnrollmentInformation.SurePostOrBasicPackageSetting;

            if (surePostOrBasicPackageSetting != null && !DeliveryPreferencesUtils.IsSurePostUpgradeNoneMediaSet(surePostOrBasicPackageSetting))
            {
                if (!DeliveryPreferencesUtils.IsSurePostUpgradeNoneMediaSet(surePostOrBasicPackageSetting))
                {
                    // The saved destination is found by the utility method, and its first send-to
                    // value fills either the text field or the phone picker, depending on the
                    // option code.
                    var destination = PackageUpgradeOptionsViewModelUtils.GetSavedAlertDestination(surePostOrBasicPackageSetting);

                    if (destination != null)
                    {
                        var sendtoValue = destination.MediaSendTo?.FirstOrDefault();
                        OptionsPickerItem = OptionsPickerItemsList.FirstOrDefault(item => item.UniqueID == destination?.MediaType?.Code);
                        SetAccessibilityOptionsPickerItem();

                        if (OptionsPickerItem?.UniqueID == "04")
                        {
                            OptionTextEdit = sendtoValue;
                            SetAccessibilityContactEmail();
                        }
                        else if (OptionsPickerItem?.UniqueID == "12")
                        {
                            // A saved number that is not in the current phone list leaves the
                            // phone picker with no selection.
                            PhoneNumberPickerItem = PhoneNumberPickerList.FirstOrDefault(item => item.Description == sendtoValue);
                            SetAccessibilityPhoneNumberPickerItem();
                        }
                    }
                }
                else
                {
                    OptionsPickerItem = OptionsPickerItemsList.FirstOrDefault(item => item.UniqueID == "04");
                    SetAccessibilityOptionsPickerItem();
                    await SetupProfileInformationAsync();
                }
            }
        }

        private async Task OnSaveUpgradeOptionsAsync()
        {
            // IsBusy wraps the whole save, including the validation alerts and the early exits.
            IsBusy = true;
            // At least one option flag must be set; if none is, the user is asked to select one
            // and nothing is sent.
            if (AutoUpgradeOptionSelected || NotifyMeOptionSelected || DoNotNotifyMeOptionSelected)
            {
                Progress.Show();

                ReportAnalytics("onButtonClick", "11.11", null);

                var data = await SetUpgradeOptionsAsync();
                // Null means a check failed and the user has already been alerted, so the service
                // call is skipped. Progress is still dismissed below.
                if (data != null)
                {
                    var response = await _optionPreferenceService.UpdateSurePostOrBasicPackageSettingsAsync(_enrollmentNumber, data, AppValues.SelectedLocale, DeviceInformation.OSType);
                    await HandleSubmitUpgradeResponseAsync(response);
                }

                Progress.Dismiss();
            }
            else
            {
                DialogService.DisplayAlert(String.Empty, AppStringResources.select_option, AppStringResources.ok);
            }

            IsBusy = false;
        }

        private void OnDoNotNotifySelected()
        {
            // The chained assignment clears the payment section and the other two options; the
            // flag of the chosen option itself is not set here.
            ShowPaymentMethod = NotifyMeOptionSelected = AutoUpgradeOptionSelected = false;
        }

        private void OnNotifyMeSelected()
        {
            ShowPaymentMethod = DoNotNotifyMeOptionSelected = AutoUpgradeOptionSelected = false;
        }

        private void OnAutoUpgradeSelected()
        {
            // The payment section appears only when auto-upgrade is already set and the enrollment
            // is not premium.
            ShowPaymentMethod = !IsPremiumEnrollment && AutoUpgradeOptionSelected;
            NotifyMeOptionSelected = DoNotNotifyMeOptionSelected = false;
        }

        private async Task OnSMSPickerSelected(PickerItem item)
        {
            // The add-number entry opens the add page; any real number only refreshes the
            // accessibility text.
            if (item.UniqueID == ADD_NEW_SMS)
            {
                await LoadAddSMSAsync();
            }
            else
            {
                SetAccessibilityPhoneNumberPickerItem();
            }
        }

        private void SetAccessibilityOptionsPickerItem()
        {
            // Reads the backing field, which holds the same value as OptionsPickerItem.
            AccessibilityOptionsPickerItem = PackageUpgradeOptionsViewModelUtils.GetAccessibilityOptionsPickerItem(optionsPickerItem?.AccessibilityDescription);
        }

        private void SetAccessibilityPhoneNumberPickerItem()
        {
            AccessibilityPhoneNumberPickerItem = PackageUpgradeOptionsViewModelUtils.GetAccessibilityPhoneNumberPickerItem(PhoneNumberPickerItem?.AccessibilityDescription);
        }

        private void SetAccessibilityContactEmail()
        {
            AccessibilityContactEmail = PackageUpgradeOptionsViewModelUtils.GetAccessibilityContactEmail(OptionTextEdit);
        }
    }
}
