/*
 * Runs the premium payment step of a MyChoice upgrade or renewal. It loads the enrollment and its
 * subscription fee, shows a payment section, lets the user apply or remove a promotion code, and
 * submits the upgrade or renewal. InitAsync must run first, and in order: it reads the navigation
 * info, fetches the enrollment details (which give the token, country and response that later
 * requests reuse), fetches the fee, and then sets the accessibility hint. Applying and removing a
 * promotion share one validation call, told apart by the IsPromoCodeCancelled flag, and the result
 * rewrites the cost, expiry text and payment visibility held in bound properties. Failures while
 * loading pop to the root page; failures while submitting or validating only show an alert.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Payment;
using Xamarin.Essentials;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Services = DALSALOR.TelleTra.PCL.Services.Services;
using Utilities = DALSALOR.TelleTra.PCL.Utilities;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Enrollment
{
    /// <summary>
    /// Builds on PaymentsViewModel, whose SelectedPaymentItem, PaymentOptions, oneTimePaymentCard
    /// and SetUpProfilePaymentInformationAsync provide the payment section and the card sent on
    /// submit. The fields below hold state across the async steps of one page visit.
    /// </summary>
    public class PremiumPaymentPageViewModel : PaymentsViewModel
    {
        /// <summary>
        /// Enrollment number taken from the navigation info. The details, fee, promotion, upgrade
        /// and renew calls all use it, and it is passed on to the confirmation page.
        /// </summary>
        private string currentEnrollmentNumber = string.Empty;
        /// <summary>
        /// Token read from the enrollment details. The fee request and the promotion request both
        /// need it, so they can only run after AssignEnrollmentPageDataAsync has set it.
        /// </summary>
        private string _enrollmentToken = string.Empty;
        /// <summary>
        /// Delivery address country from the enrollment details. It is passed to the promotion
        /// request and to the payment section setup.
        /// </summary>
        private string _countryCode = string.Empty;
        /// <summary>
        /// Raw subscription expiration date from the fee response. It is kept so the expiry text
        /// can be rebuilt after a promotion is removed.
        /// </summary>
        private string defaultExpiryDate = string.Empty;
        /// <summary>
        /// Starts true, so the promo entry can be edited until a code is applied successfully.
        /// </summary>
        private bool isPromoCodeEditable = true;
        private bool isPaymentVisible = true;
        private string promoCodeDescription = string.Empty;
        private string promoCode = string.Empty;
        private string checkBoxText = string.Empty;
        private string buttonText = AppStringResources.complete_enroll;
        private string warningTextDot = string.Empty;
        private string warningTextItem = string.Empty;
        private string promoCodeButtonText = AppStringResources.apply_promotion_code;
        private string promotionCode = string.Empty;
        private string upgradeFee = string.Empty;
        private string upgradeCost = string.Empty;
        private string promoCodeHint = string.Empty;
        /// <summary>
        /// Tracking info received on arrival. Only the upgrade confirmation forwards it.
        /// </summary>
        private TrackRequestInfo _trackRequestInfo;
        /// <summary>
        /// Last promotion validation result, read by UpdatePromotionViewAsync and its helpers
        /// instead of being passed as a parameter.
        /// </summary>
        private PromotionResponseExt _promotionResponseExt;
        /// <summary>
        /// Holds the enrollment details after initialization. The upgrade and renew calls later
        /// overwrite it with their own results, and the response handlers read it from here.
        /// </summary>
        private MCEnrollmentResponseExt _enrollmentResponseExt;
        private GetSubscriptionFeeResponseExt _getSubscriptionResponse;
        /// <summary>
        /// Enrollment details response captured during initialization. Upgrade and renew never
        /// overwrite it, so it keeps feeding the promotion request and the user info sent to the
        /// confirmation page.
        /// </summary>
        private MCEnrollmentResponse _enrollmentRespone;
        private readonly IEnrollmentService _enrollmentService;
        private readonly IUpgradePremiumService _upgradePremiumService;
        private readonly IMyChoiceService _myChoiceService;
        private readonly ISoftInputService _softInputService;
        private readonly IVoiceOverService _voiceOverService;

#pragma warning disable xUnit1013 // Public method should be marked as test

        /// <summary>
        /// Flow set from the navigation info. It chooses the fee request type, the button text, the
        /// cancel dialog text, how far cancelling navigates back, and which submit path runs.
        /// </summary>
        public EnrollmentFlowEnum enrollmentFlowEnum;
        private bool isPromoCodeApplied;
        private bool cancelPromoCode;
        private bool isUpgradeEnrollment;
        private string errorHandler;
        private string expiryDate;
        private bool isChargesApplicable;
        private bool popPagesProp;
        /// <summary>
        /// Upgrade cost as first computed from the fee response. It is restored when a promotion is
        /// removed so the discounted figure does not remain on screen.
        /// </summary>
        private string _originalUpgradeCost;
        private bool isPromoBtnEnabled;

        /// <summary>
        ///     Property to indicate if Promo Code has been applied
        /// </summary>
        public bool IsPromoCodeApplied
        {
            // ApplyPromoCodeAsync reads this to decide between applying the typed code and
            // removing the applied one. It becomes true only after a successful apply and false
            // after a successful removal.
            get => isPromoCodeApplied;
            set
            {
                isPromoCodeApplied = value;
                OnPropertyChanged(nameof(IsPromoCodeApplied));
            }
        }


        /// <summary>
        ///     Property to indicate if Promo Code can be edited (Not applied yet)
        /// </summary>
        public bool IsPromoCodeEditable
        {
            get => isPromoCodeEditable;
            set
            {
                isPromoCodeEditable = value;
                OnPropertyChanged(nameof(IsPromoCodeEditable));
            }
        }

        /// <summary>
        ///     Property to Indicate if Promo code has been cancelled
        /// </summary>
        public bool IsPromoCodeCancelled
        {
            // True only while a removal request is in progress. It is set before
            // ValidatePromoCodeAsync builds the request and cleared again on the fault and success
            // paths of the response.
            get => cancelPromoCode;
            set
            {
                cancelPromoCode = value;
                OnPropertyChanged(nameof(IsPromoCodeCancelled));
            }
        }

        /// <summary>
        /// Property to indicate if Payment Card Selection is visible
        /// </summary>
        public bool IsPaymentVisible
        {
            get => isPaymentVisible;
            set
            {
                isPaymentVisible = value;
                OnPropertyChanged(nameof(IsPaymentVisible));
            }
        }

        /// <summary>
        /// Property to indicate if Enrollment has been upgraded
        /// </summary>
        public bool IsUpgradeEnrollment
        {
            get => isUpgradeEnrollment;
            // Unlike the other properties, this setter raises no change notification, so bound
            // views are not told when the value changes.
            set { isUpgradeEnrollment = value; }
        }

        /// <summary>
        /// Gets or sets the Error Message
        /// </summary>
        /// <value>Error Message for Promo Code</value>
        public string ErrorHandler
        {
            get => errorHandler;
            set
            {
                errorHandler = value;
                OnPropertyChanged(nameof(ErrorHandler));
            }
        }

        /// <summary>
        /// Gets or sets the Promo Code Description
        /// </summary>
        /// <value>Promo code description based on promotionResponse</value>
        public string PromoCodeDescription
        {
            get => promoCodeDescription;
            set
            {
                promoCodeDescription = value;
                OnPropertyChanged(nameof(PromoCodeDescription));
            }
        }

        /// <summary>
        /// Gets or sets the Promo Code
        /// </summary>
        /// <value>Text entered for Promo Code</value>
        public string PromoCode
        {
            get => promoCode;
            set
            {
                promoCode = value;
                OnPropertyChanged(nameof(PromoCode));
            }
        }

        /// <summary>
        /// Gets or sets the Text for Check Box for Submission of Request
        /// </summary>
        /// <value>
        /// Check Box Text
        /// </value>
        public string CheckBoxText
        {
            get => checkBoxText;
            set
            {
                checkBoxText = value;
                OnPropertyChanged(nameof(CheckBoxText));
            }
        }

        /// <summary>
        /// Gets or sets the Text for Enrollment Button
        /// </summary>
        /// <value>
        /// Enrollment Button Text
        /// </value>
        public string ButtonText
        {
            get => buttonText;
            set
            {
                buttonText = value;
                OnPropertyChanged(nameof(ButtonText));
            }
        }

        /// <summary>
        /// Gets or sets the Text for Date Expiry
        /// </summary>
        /// <value>
        /// Date Expiry Text
        /// </value>
        public string ExpiryDate
        {
            get => expiryDate;
            set
            {
                expiryDate = value;
                OnPropertyChanged(nameof(ExpiryDate));
            }
        }

        /// <summary>
        /// Gets or sets the Text for First Part of Warning Text
        /// </summary>
        /// <value>
        /// Warning Text
        /// </value>
        public string WarningTextDot
        {
            get => warningTextDot;
            set
            {
                warningTextDot = value;
                OnPropertyChanged(nameof(WarningTextDot));
            }
        }

        /// <summary>
        /// Gets or sets the Text for Second Part of Warning Text
        /// </summary>
        /// <value>
        /// Warning Text
        /// </value>
        public string WarningTextItem
        {
            get => warningTextItem;
            set
            {
                warningTextItem = value;
                OnPropertyChanged(nameof(WarningTextItem));
            }
        }

        /// <summary>
        /// Gets or sets the Promo Code Button Text
        /// </summary>
        /// <value>Per Promo Code State</value>
        public string PromoCodeButtonText
        {
            get => promoCodeButtonText;
            set
            {
                promoCodeButtonText = value;
                OnPropertyChanged(nameof(PromoCodeButtonText));
            }
        }

        /// <summary>
        /// Gets or sets the Promotion Code
        /// </summary>
        /// <value>
        /// Text for Promotion Code
        /// </value>
        public string PromotionCode
        {
            get => promotionCode;
            set
            {
                promotionCode = value;
                OnPropertyChanged(nameof(PromotionCode));
            }
        }

        /// <summary>
        /// Gets or sets the Charges Option Flag
        /// </summary>
        /// <value>
        /// presence of charges responseValue
        /// </value>
        public bool IsChargesApplicable
        {
            get => isChargesApplicable;
            set
            {
                isChargesApplicable = value;
                OnPropertyChanged(nameof(IsChargesApplicable));
            }
        }

        /// <summary>
        /// Gets or sets the Upgrade Fee
        /// </summary>
        /// <value>
        /// Upgrade Fee
        /// </value>
        public string UpgradeFee
        {
            get => upgradeFee;
            set
            {
                upgradeFee = value;
                OnPropertyChanged(nameof(UpgradeFee));
            }
        }

        /// <summary>
        /// Gets or sets the Upgrade cost
        /// </summary>
        /// <value>
        /// Upgrade cost
        /// </value>
        public string UpgradeCost
        {
            get => upgradeCost;
            set
            {
                upgradeCost = value;
                OnPropertyChanged(nameof(UpgradeCost));
            }
        }

        /// <summary>
        /// Gets or sets the PopPages Prop
        /// </summary>
        /// <value>
        /// PopPages Prop exists
        /// </value>
        public bool PopPagesProp
        {
            get => popPagesProp;
            set
            {
                popPagesProp = value;
                OnPropertyChanged(nameof(PopPagesProp));
            }
        }

        /// <summary>
        /// Gets or sets the Promo Code button isEnabled
        /// </summary>
        /// <value>
        /// Button IsEnabled
        /// </value>
        public bool PromoBtnEnabled
        {
            get => isPromoBtnEnabled;
            set
            {
                isPromoBtnEnabled = value;
                OnPropertyChanged(nameof(PromoBtnEnabled));
            }
        }

        /// <summary>
        /// Gets or sets the PromoCodeHint for accessibility purposes
        /// </summary>
        /// <value>
        /// Promo Code Hint for voiceOver
        /// </value>
        public string PromoCodeHint
        {
            get => promoCodeHint;
            set
            {
                promoCodeHint = value;
                OnPropertyChanged(nameof(PromoCodeHint));
            }
        }

        /// <summary>
        /// Gets or sets the Command for SubmitButton Command Object
        /// </summary>
        /// <value>
        /// Holds the Command to execute when we call SubmitCommand()
        /// </value>
        public ICommand SubmitBtnCommand { get; set; }

        /// <summary>
        /// Gets or sets the Command for PromoCodeButton Command Object
        /// </summary>
        /// <value>
        /// Holds the Command to execute when we call PromoCodeCommand()
        /// </value>
        public ICommand PromoCodeBtnCommand { get; set; }

        /// <summary>
        /// Gets or sets the Command for MyChoiceTerms Command Object
        /// </summary>
        /// <value>
        /// Holds the Command to execute when we call MyChoiceTermsCommand()
        /// </value>
        public ICommand MyChoiceTermsCommand { get; set; }
        public PremiumPaymentPageViewModel(IEnrollmentService enrollmentService,
            IUpgradePremiumService upgradePremiumService,
            IMyChoiceService myChoiceService, ISoftInputService softInputService,
            IProfileService profileService, IVoiceOverService voiceOverService) : base(profileService)
        {
            _enrollmentService = enrollmentService;
            _upgradePremiumService = upgradePremiumService;
            _myChoiceService = myChoiceService;
            _softInputService = softInputService;
            _voiceOverService = voiceOverService;
            // Each command forwards to an async method and shares the base CanExecute predicate.
            // The task is awaited inside an async lambda, so Execute returns before the work
            // finishes.
            SubmitBtnCommand = new Command(async () => await SubmitButtonClickedAsync(), CanExecute);
            PromoCodeBtnCommand = new Command(async () => await ApplyPromoCodeAsync(), CanExecute);
            MyChoiceTermsCommand = new Command(async () => await MyChoiceTermsAsync(), CanExecute);
        }

        /// <summary>
        ///     Initialization method that initializes
        ///     the data from payment previous views.
        /// </summary>
        /// <param name="navigationData">
        ///     contains PremiumPaymentPageNavigationInfo
        /// </param>
        public override async Task InitAsync(object navigationData)
        {
            // Order matters here: the navigation info gives the enrollment number and flow that
            // the details fetch and fee request use, and the details give the token and country
            // that later calls need.
            await AssignNavigationDataAsync(navigationData);
            await AssignEnrollmentPageDataAsync();
            // Runs last because it depends only on the voice over service, not on any loaded data.
            UpdateAccessibilityPlaceholder();
        }

        /// <summary>
        ///     Apply Promo Code Async 
        /// </summary>
        /// <returns>
        /// void
        /// </returns>
        public async Task ApplyPromoCodeAsync()
        {
            // The progress indicator is shown before the busy check and dismissed after it. A tap
            // while busy therefore still flashes the indicator and hides the keyboard, but sends
            // no request.
            Services.Progress.Show();
            if (!IsBusy)
            {
                IsBusy = true;
                // With no code applied, an empty entry only sets the prompt message. With a code
                // applied, the tap means removal, so the cancel flag is raised before validating.
                if (!IsPromoCodeApplied)
                {
                    if (!string.IsNullOrEmpty(PromoCode))
                    {
                        await ValidatePromoCodeAsync();
                    }
                    else
                    {
                        ErrorHandler = AppStringResources.addPromotionCode;
                    }
                }
                else
                {
                    IsPromoCodeCancelled = true;
                    await ValidatePromoCodeAsync();
                }
                // Cleared only inside the guarded block, so a second tap during validation cannot
                // start another request.
                IsBusy = false;
            }
            _softInputService.HideKeyboard();
            Services.Progress.Dismiss();
        }

        /// <summary>
        ///    My Choice Terms Async 
        /// </summary>
        /// <returns>
        /// void  
        /// </returns>
        public async Task MyChoiceTermsAsync()
        {
            IsBusy = true;
            // Builds the terms page address from the selected locale. For country "US" and
            // language "EN", the segments after the web domain become "us/en", followed by the
            // fixed help-center path.
            string url = string.Format("{0}/{1}/{2}/help-center/legal-terms-conditions/my-choice.page",
                                            LocaleUtils.GetWebDomain(AppValues.SelectedLocale),
                                            AppValues.SelectedLocale.Country.ToLower(),
                                            AppValues.SelectedLocale.Language.ToLower());
            // IsBusy stays true while the browser call is awaited and is reset once it returns.
            await LoadUrlInBrowserAsync(url);
            IsBusy = false;
        }

        /// <summary>
        ///     Submit Button Clicked Async 
        /// </summary>
        /// <returns>
        /// void
        /// </returns>
        public async Task SubmitButtonClickedAsync()
        {
            // A code that was typed but never applied (the entry is still editable) blocks
            // submission with the add-code prompt. The user must apply or clear it first.
            if (!string.IsNullOrEmpty(PromoCode) && IsPromoCodeEditable)
            {
                ErrorHandler = AppStringResources.addPromotionCode;
                return;
            }

            // Any other flow value matches neither branch, so submitting does nothing.
            if (enrollmentFlowEnum.Equals(EnrollmentFlowEnum.UPGRADE_PREMIUM))
            {
                await UpgradePremiumSubmitButtonClickAsync();
            }
            else if (enrollmentFlowEnum.Equals(EnrollmentFlowEnum.ENROLLMENT_RENEW))
            {
                await RenewPremiumSubmitButtonClickedAsync();
            }
        }

        /// <summary>
        /// Cancel Promo Code Async
        /// </summary>
        /// <returns>
        /// void
        /// </returns>
        public async Task CancelPromoCodeAsync()
        {
            // Same removal path as tapping the promotion button on an applied code, but without
            // the busy guard, the progress indicator or hiding the keyboard.
            IsPromoCodeCancelled = true;
            await ValidatePromoCodeAsync();
        }

        /// <summary>
        ///     Validate Promo Code Async
        /// </summary>
        /// <returns>
        /// void
        /// </returns>
        public async Task ValidatePromoCodeAsync()
        {
            // Nothing is sent when the code is empty. A removal therefore relies on PromoCode
            // still holding the applied code, which stays set after a successful apply.
            if (!string.IsNullOrEmpty(PromoCode))
            {
                PromotionRequestObject validatePromoCodeObject = new PromotionRequestObject();
                // PremiumPaymentUtils assembles the request from the flow, the cached details
                // response, code, number, token, country and cancel flag. This lets one service
                // method serve both apply and removal.
                validatePromoCodeObject = PremiumPaymentUtils.PromotionObjectCheck(enrollmentFlowEnum,
                                                                                    validatePromoCodeObject,
                                                                                    _enrollmentRespone, PromoCode,
                                                                                    currentEnrollmentNumber,
                                                                                    _enrollmentToken,
                                                                                    _countryCode,
                                                                                    IsPromoCodeCancelled);
                // The result is stored in a field because the view update helpers read it from
                // there.
                _promotionResponseExt = await _upgradePremiumService.ValidatePromoCode(validatePromoCodeObject, null);
                await UpdatePromotionViewAsync();
            }
        }

        /// <summary>
        ///     Close Button Async
        /// </summary>
        /// <returns>
        /// void
        /// </returns>
        public async Task CancelEnrollmentAsync()
        {

            string cancelBtnText = AppStringResources.cancel_button_text;
            string dontCancelText = AppStringResources.dont_cancel;

            (string alertText, string alertTitle) = PremiumPaymentUtils.AlertDialogText(enrollmentFlowEnum);

            // The alert returns true when the cancel button is chosen. An upgrade then pops only
            // this page, while every other flow returns to the root page.
            if (await DialogService.DisplayAlertAsync(alertTitle, alertText, cancelBtnText, dontCancelText))
            {
                if (enrollmentFlowEnum.Equals(EnrollmentFlowEnum.UPGRADE_PREMIUM))
                {
                    await App.NavigationService.PopAsync();
                }
                else
                {
                    await App.NavigationService.PopToRootAsync();
                }
            }
        }

        private async Task GetSubscriptionFeeForPremiumEnrollmentAsync()
        {
            // The progress indicator shown here is dismissed by GetPaymentSectionAsync on success.
            // On failure, the error handlers show and dismiss it themselves.
            Services.Progress.Show(AppStringResources.subscription_fee);
            string requestType = PremiumPaymentUtils.RequestTypeConstantCheck(enrollmentFlowEnum);
            // The request type is derived from the flow. The response is kept in a field for
            // ResponseRequestAsync and the success helpers.
            _getSubscriptionResponse =
                await _upgradePremiumService.GetSubscriptionFees(currentEnrollmentNumber, _enrollmentToken, requestType);
            await ResponseRequestAsync();
        }

        private async Task AssignNavigationDataAsync(object navigationData)
        {
            // A null or any other object fails this type test, shows the generic error and pops to
            // the root.
            if (navigationData is PremiumPaymentPageNavigationInfo)
            {
                PremiumPaymentPageNavigationInfo localNavigationData = navigationData as PremiumPaymentPageNavigationInfo;
                // The number and flow set here are read by every later step of InitAsync and by
                // submit.
                currentEnrollmentNumber = localNavigationData?.enrollmentNumber;
                enrollmentFlowEnum = localNavigationData?.enrollmentFlowEnum ?? default(EnrollmentFlowEnum);
                _trackRequestInfo = localNavigationData?.trackRequestInfo ?? null;
            }
            else
            {
                // After this pop, control still returns to InitAsync, which goes on to its next
                // steps.
                await BasicErrorResponseAsync();
                await App.NavigationService.PopToRootAsync();
            }
        }

        private async Task AssignEnrollmentPageDataAsync()
        {
            // Details are fetched for the enrollment number from navigation, with the selected
            // locale and the device OS type.
            MCEnrollmentResponseExt _mCEnrollmentResponseExt = await _enrollmentService?.GetEnrollmentDetailsAsync(
                currentEnrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
            _enrollmentResponseExt = _mCEnrollmentResponseExt;

            if (_enrollmentResponseExt != null)
            {
                // Token and country are copied with null-conditional access, so a missing section
                // leaves them null instead of throwing.
                _enrollmentToken = _enrollmentResponseExt?.MCEnrollmentResponse?.VerificationInformation?.
                                                         EnrollmentToken;
                _countryCode =
                    _enrollmentResponseExt?.MCEnrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.Country;
                _enrollmentRespone = _enrollmentResponseExt?.MCEnrollmentResponse;
                // The fee is fetched only once details exist. The button text is then set from the
                // flow, and only on this branch.
                await GetSubscriptionFeeForPremiumEnrollmentAsync();
                EnrollmentFlowButtonText();
            }
            else
            {
                // Without details the page cannot price anything, so it shows the generic error
                // and returns to the root.
                await BasicErrorResponseAsync();
                await App.NavigationService.PopToRootAsync();
            }
        }

        private async Task UpgradePremiumSubmitButtonClickAsync()
        {
            // Charges apply after the fee loads, when a promotion leaves a positive charge, or
            // after a removal. A card must then be resolved. When a promotion brought the charge
            // to zero, the upgrade is sent with no payment.
            if (IsChargesApplicable)
            {
                // The payment is picked from the selected item, the saved options and any one-time
                // card. A null result shows the no-card alert and nothing is sent.
                PaymentResponse paymentMethod =
                    Utilities.Utils.PaymentUtils.GetSelectedPaymentData(SelectedPaymentItem, PaymentOptions,
                                                                        oneTimePaymentCard);
                if (paymentMethod == null)
                {
                    await NullPaymentInformationAsync();
                }
                else
                {
                    await UpgradeEnrollmentAsync(paymentMethod);
                }
            }
            else
            {
                // A null payment is passed on unchanged to the upgrade service together with the
                // applied code.
                await UpgradeEnrollmentAsync(null);
            }
        }

        private async Task RenewPremiumSubmitButtonClickedAsync()
        {
            // Mirrors the upgrade branch but ends in the renewal call.
            if (IsChargesApplicable)
            {
                PaymentResponse paymentMethod =
                    Utilities.Utils.PaymentUtils.GetSelectedPaymentData(SelectedPaymentItem, PaymentOptions,
                                                                        oneTimePaymentCard);
                if (paymentMethod == null)
                {
                    await NullPaymentInformationAsync();
                }
                else
                {
                    await RenewPremiumEnrollmentAsync(paymentMethod);
                }
            }
            else
            {
                // As with the upgrade, no card is sent when the promotion left nothing to charge.
                await RenewPremiumEnrollmentAsync(null);
            }
        }

        private async Task NullPaymentInformationAsync()
        {
            // Empty title and a single OK button. The user stays on the page to pick a card.
            await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.no_card_selected,
                                                  AppStringResources.ok);
        }

        private void EnrollmentFlowButtonText()
        {
            // Replaces the default complete-enroll text set at field initialization with text
            // chosen by PremiumPaymentUtils for the flow.
            ButtonText = PremiumPaymentUtils.EnrollmentType(enrollmentFlowEnum);
        }

        /// <summary>
        ///     Response request async
        /// </summary>
        /// <returns>
        ///     void
        /// </returns>
        public async Task ResponseRequestAsync()
        {
            // A null fee response is handled like a failed one: generic error, then back to the
            // root.
            if (_getSubscriptionResponse != null)
            {
                await ResponseFaultNotEqualNullAsync();
            }
            else
            {
                await BasicErrorResponseAsync();
            }
        }

        private async Task ResponseFaultNotEqualNullAsync()
        {
            // A fault shows the service error message. A status code equal to
            // MYCHOICE_RESPONSE_SUCCESS loads the payment section and cost. Anything else,
            // including a missing status, shows the generic error. Both error outcomes pop to the
            // root.
            if (_getSubscriptionResponse.Fault != null)
            {
                await FaultErrorResponseAsync();
            }
            else if (_getSubscriptionResponse?.GetSubscriptionFeeResponse?.Response?.ResponseStatus?.Code != null
                && _getSubscriptionResponse.GetSubscriptionFeeResponse.Response.ResponseStatus.Code.Equals(
                                                              MyChoiceConstants.MYCHOICE_RESPONSE_SUCCESS))
            {
                await MyChoiceResponseCheckStatusCheckAndSuccessAsync();
            }
            else
            {
                await BasicErrorResponseAsync();
            }
        }

        private async Task MyChoiceResponseCheckStatusCheckAndSuccessAsync()
        {
            // The payment section loads first and dismisses the progress indicator left by the fee
            // request.
            await GetPaymentSectionAsync();
            // The fee loaded, so a card is required until a promotion says otherwise.
            IsChargesApplicable = true;
            ExpiryDate = AppStringResources.membershipExpiration;
            UpgradeCost = PremiumPaymentUtils.CalculateUpgradeCostViaSubscriptionResponse(_getSubscriptionResponse);
            // Snapshot used to restore the cost after a promotion is removed.
            _originalUpgradeCost = UpgradeCost;
            // Without an expiration date, the expiry text stays as the unformatted resource text.
            if (_getSubscriptionResponse.GetSubscriptionFeeResponse.SubscriptionFee.SubscriptionExpirationDate != null)
            {
                SubscriptionExpirationDateResponseFault();
            }
        }

        private void SubscriptionExpirationDateResponseFault()
        {
            // Kept raw so PromoCodeCancelledNotNullAsync can format it again later.
            defaultExpiryDate = _getSubscriptionResponse.GetSubscriptionFeeResponse.SubscriptionFee.SubscriptionExpirationDate;
            // The formatted text is built from the resource text just assigned and the fee
            // response.
            ExpiryDate = PremiumPaymentUtils.DateOfExpFormattedString(ExpiryDate, _getSubscriptionResponse);
        }

        private async Task FaultErrorResponseAsync()
        {
            Services.Progress.Show();
            // ErrorUtils resolves the message from the fault's error details under the
            // MCEnrollmentErrors area. Missing detail parts are passed on as null.
            await DialogService.DisplayAlertAsync(string.Empty, await Utilities.Utils.ErrorUtils.GetErrorMessage(
                   _getSubscriptionResponse.Fault.detail?.Errors?.ErrorDetail,
                   ErrorArea.MCEnrollmentErrors, false),
                   AppStringResources.ok);
            // After the alert, the user leaves the payment page for the root.
            await App.NavigationService.PopToRootAsync();
            Services.Progress.Dismiss();
        }

        private async Task BasicErrorResponseAsync()
        {
            Services.Progress.Show();
            // Shared fallback for load failures: the generic error string, then the root page.
            await DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000,
                AppStringResources.ok);
            await App.NavigationService.PopToRootAsync();
            Services.Progress.Dismiss();
        }

        private async Task UpgradeEnrollmentAsync(PaymentResponse paymentMethod)
        {
            Services.Progress.Show(AppStringResources.complete_mc_upgrade);
            // Overwrites the details response kept from initialization. _enrollmentRespone still
            // holds those details for the confirmation page.
            _enrollmentResponseExt =
                await _upgradePremiumService.UpgradeEnrollment(paymentMethod, PromoCode, currentEnrollmentNumber);
            // The progress indicator is dismissed only after handling, which on success includes
            // navigating to the confirmation page.
            await HandleUpgradeEnrollmentResponseAsync();
            Services.Progress.Dismiss();
        }

        private async Task HandleUpgradeEnrollmentResponseAsync()
        {
            // Unlike fee failures, a failed submit leaves the user on this page so it can be
            // retried.
            if (_enrollmentResponseExt != null)
            {
                await NotNullHandleUpgradeEnrollmentResponseAsync();
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000,
                                                      AppStringResources.ok);
            }
        }

        private async Task NotNullHandleUpgradeEnrollmentResponseAsync()
        {
            // An error shows the service message for the fault details. Success requires status
            // code "1". Anything else shows the generic error and keeps the page open.
            if (_enrollmentResponseExt.HasError)
            {
                {
                    await DialogService.DisplayAlertAsync(string.Empty,
                                    await Utilities.Utils.ErrorUtils.GetErrorMessage(_enrollmentResponseExt.Fault.detail.Errors.ErrorDetail,
                                    ErrorArea.MCEnrollmentErrors, false),
                                    AppStringResources.ok);
                }
            }
            else if (_enrollmentResponseExt.MCEnrollmentResponse != null &&
                     _enrollmentResponseExt.MCEnrollmentResponse.Response.ResponseStatus != null &&
                     _enrollmentResponseExt.MCEnrollmentResponse.Response.ResponseStatus.Code
                         .Equals("1"))
            {
                await MCEnrollmentResponseCheckHandleUpgradeEnrollmentResponseAsync();
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000,
                                                      AppStringResources.ok);
            }
        }

        private async Task MCEnrollmentResponseCheckHandleUpgradeEnrollmentResponseAsync()
        {
            // Pops to the root before pushing the confirmation page. The renewal path pushes
            // without popping first.
            await NavigationService.PopToRootAsync(string.Empty);
            // Confirmation info carries the flow, the enrollment number, user info built from the
            // original details response, and the tracking info received on arrival.
            PremiumPaymentPageNavigationInfo confirmationEnrollmentPageNavigationInfo =
                new PremiumPaymentPageNavigationInfo
                {
                    enrollmentFlowEnum = enrollmentFlowEnum,
                    enrollmentNumber = currentEnrollmentNumber,
                    getUserInfo = PremiumPaymentUtils.GetUserInfo(_enrollmentRespone),
                    trackRequestInfo = _trackRequestInfo
                };

            await App.NavigationService.PushAsync(new DALSALOR.TelleTra.Forms.Views.MyChoice.Enrollment.EnrollmentConfirmationPage(),
                confirmationEnrollmentPageNavigationInfo);
        }

        private async Task GetPaymentSectionAsync()
        {
            IsPaymentVisible = true;
            // Passes the fixed arguments as given, with the country and enrollment number, to the
            // base class payment setup. It then dismisses the indicator left by the fee request.
            await SetUpProfilePaymentInformationAsync("40", "PREMIUM_ENROLLMENT",
                                                      _countryCode, currentEnrollmentNumber);
            Services.Progress.Dismiss();
        }

        private async Task RenewPremiumEnrollmentAsync(PaymentResponse paymentMethod)
        {
            Services.Progress.Show(AppStringResources.renew_progress);
            // The renewal service call runs through Task.Run on a thread pool thread. Its result
            // replaces the details response, as in the upgrade path.
            MCEnrollmentResponseExt _mCEnrollmentResponseExt = await Task.Run(async () => await _upgradePremiumService.RenewAsPremiumEnrollment(paymentMethod,
                                                                                              PromoCode,
                                                                                              currentEnrollmentNumber,
                                                                                              "02"));
            _enrollmentResponseExt = _mCEnrollmentResponseExt;

            if (_enrollmentResponseExt != null)
            {
                await ResponseFaultNotNullRenewPremiumEnrollmentAsync();
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000,
                                                      AppStringResources.ok);
            }
            // Dismissed here whatever the outcome. Some branches below also dismiss it earlier.
            Services.Progress.Dismiss();
        }

        private async Task ResponseFaultNotNullRenewPremiumEnrollmentAsync()
        {
            // Same three outcomes as the upgrade response: the fault's service message, status "1"
            // success, or the generic error.
            if (_enrollmentResponseExt.Fault != null)
            {
                await DialogService.DisplayAlertAsync(string.Empty, await Utilities.Utils.ErrorUtils.GetErrorMessage(
                    _enrollmentResponseExt.Fault.detail.Errors.ErrorDetail,
                    ErrorArea.MCEnrollmentErrors, false), AppStringResources.ok);
            }
            else if (_enrollmentResponseExt.MCEnrollmentResponse != null &&
                     _enrollmentResponseExt.MCEnrollmentResponse.Response.ResponseStatus != null &&
                     _enrollmentResponseExt.MCEnrollmentResponse.Response.ResponseStatus.Code
                                           .Equals("1"))
            {
                // Only a successful renewal continues to the broadcast and the confirmation page.
                await RenewPremiumEnrollmentAsyncEnrollmentResponseNotNullAsync();
            }
            else
            {
                Services.Progress.Dismiss();
                await DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000,
                                                      AppStringResources.ok);
            }
        }

        private async Task RenewPremiumEnrollmentAsyncEnrollmentResponseNotNullAsync()
        {
            // When the renewed response carries an enrollment number, it is sent as the
            // DELIVERY_PLANNER_UI_RESET message with this view model as sender, for any subscriber
            // to act on.
            if (_enrollmentResponseExt.MCEnrollmentResponse.EnrollmentInformation != null
                && !string.IsNullOrEmpty(_enrollmentResponseExt.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber))
            {
                Services.MessagingCenter.Send((object)this, "DELIVERY_PLANNER_UI_RESET",
                                        _enrollmentResponseExt.MCEnrollmentResponse.EnrollmentInformation.EnrollmentNumber);
            }
            // Unlike the upgrade confirmation, no tracking info is included here.
            PremiumPaymentPageNavigationInfo confirmationEnrollmentPageNavigationInfo =
                new PremiumPaymentPageNavigationInfo
                {
                    enrollmentFlowEnum = enrollmentFlowEnum,
                    enrollmentNumber = currentEnrollmentNumber,
                    getUserInfo = PremiumPaymentUtils.GetUserInfo(_enrollmentRespone)
                };
            await App.NavigationService.PushAsync(new DALSALOR.TelleTra.Forms.Views.MyChoice.Enrollment.EnrollmentConfirmationPage(),
                confirmationEnrollmentPageNavigationInfo);
            Services.Progress.Dismiss();
        }

        private async Task UpdatePromotionViewAsync()
        {
            // A null promotion response clears the typed code and shows the generic error.
            if (_promotionResponseExt != null)
            {
                await UpdatePromotionViewPromotionResponseExtNotNullAsync();
            }
            else
            {
                Services.Progress.Dismiss();
                PromoCode = string.Empty;
                await DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000,
                                                      AppStringResources.ok);
            }
        }

        private async Task UpdatePromotionViewPromotionResponseExtNotNullAsync()
        {
            // On a fault while applying, the code and its displayed copy are both cleared before the service
            // error message is shown.
            if (_promotionResponseExt.Fault != null)
            {
                Services.Progress.Dismiss();
                // On a failed removal the applied code is kept, so the page stays in its applied
                // state and the removal can be tried again.
                if (!IsPromoCodeCancelled)
                {
                    PromoCode = string.Empty;
                    PromotionCode = PromoCode;
                }
                // Reset so the next tap is decided by IsPromoCodeApplied again.
                IsPromoCodeCancelled = false;
                await DialogService.DisplayAlertAsync(string.Empty, await Utilities.Utils.ErrorUtils.GetErrorMessage(
                                                           _promotionResponseExt.Fault.detail?.Errors?.
                                                                                 ErrorDetail,
                                                           ErrorArea.MCEnrollmentErrors,
                                                           false),
                                                           AppStringResources.ok);
            }
            else if (_promotionResponseExt.PromotionResponse?.Response?.ResponseStatus?.Code != null &&
                     _promotionResponseExt.PromotionResponse.Response.ResponseStatus.Code.Equals(
                         "1"))
            {
                // Status code "1" means success. The cancel flag then decides whether the response
                // is treated as an apply or as a removal.
                await PromoCodeCancelledNotNullAsync();
            }
            else
            {
                Services.Progress.Dismiss();
                // Any other status clears the typed code and shows the generic error.
                PromoCode = string.Empty;
                await DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000,
                                                      AppStringResources.ok);
            }
        }

        private async Task PromoCodeCancelledNotNullAsync()
        {
            // Removal restores the state from before the promotion: expiry text rebuilt from the
            // raw fee date, cost reset to the stored original, entry cleared and editable, and the
            // payment section shown with charges required again.
            if (!IsPromoCodeCancelled)
            {
                await PromoCodeNullCheckerAsync();
            }
            else
            {
                // The resource text is assigned again first because the current text may already
                // contain a promotion end date.
                ExpiryDate = AppStringResources.membershipExpiration;
                ExpiryDate = PremiumPaymentUtils.DateFormatterForExpiryDate(ExpiryDate, defaultExpiryDate);
                IsPromoCodeApplied = false;
                IsPromoCodeEditable = true;
                PromoCodeButtonText = AppStringResources.apply_promotion_code;
                UpgradeCost = _originalUpgradeCost;
                PromoCode = string.Empty;
                PromoCodeDescription = string.Empty;
                ErrorHandler = null;
                IsPaymentVisible = true;
                IsChargesApplicable = true;
            }
            // Cleared after either branch, so the flag only ever covers one request.
            IsPromoCodeCancelled = false;
            Services.Progress.Dismiss();

        }
        private async Task PromoCodeNullCheckerAsync()
        {
            // The helper computes the charge from the promotion response. Any value of minus one
            // or more is used; anything lower shows the generic error.
            decimal currentCharge = PremiumPaymentUtils.PromotionAndDiscountedNullCheck(_promotionResponseExt);
            // For example, a charge of 12.50 keeps the payment section visible, 0 or -1 hides it
            // and submits without a card, and -2 shows the error.
            if (currentCharge >= decimal.MinusOne)
            {
                PromotionResponsePromotionInformationNotNull(currentCharge);
            }
            else
            {
                Services.Progress.Dismiss();
                await DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000,
                                                      AppStringResources.ok);
            }
        }

        private void PromotionResponsePromotionInformationNotNull(decimal currentCharge)
        {
            // Zero also takes the second branch, so a fully discounted charge hides the payment
            // section and sends no card on submit.
            if (currentCharge > decimal.Zero)
            {
                CurrentChargeGreaterThanZero();
            }
            else
            {
                CurrentChargerLessThanZero();
            }

            // Without a promotion end date, the expiry text is left as it was.
            if (!string.IsNullOrEmpty(_promotionResponseExt.PromotionResponse.PromotionInformation.EndDate))
            {
                MembershipExpirationCheck();
            }

            // The code is now locked, and the button switches to removal, which
            // ApplyPromoCodeAsync handles on the next tap.
            IsPromoCodeApplied = true;
            IsPromoCodeEditable = false;
            PromoCodeButtonText = AppStringResources.remove_text;
            // The promotion title is shown upper-cased as the description of the applied code.
            PromoCodeDescription = _promotionResponseExt.PromotionResponse.PromotionInformation.PromoTitle.ToUpper();
        }

        private void CurrentChargeGreaterThanZero()
        {
            IsChargesApplicable = true;
            IsPaymentVisible = true;
            // Cost text taken from the promotion response, shown alongside the visible payment
            // section.
            UpgradeCost = PremiumPaymentUtils.ViewableUpgradeCostViaPromotionResponse(_promotionResponseExt);
        }

        private void CurrentChargerLessThanZero()
        {
            UpgradeCost = PremiumPaymentUtils.ViewableUpgradeCostViaPromotionResponse(_promotionResponseExt);
            // With no charge left, submit skips card selection and sends a null payment.
            IsChargesApplicable = false;
            IsPaymentVisible = false;
        }

        private void MembershipExpirationCheck()
        {
            ExpiryDate = AppStringResources.membershipExpiration;
            // String.Replace leaves the text unchanged if it has no XX/XX/XXXX token. Otherwise
            // the token becomes the promotion end date in month-day-year format.
            ExpiryDate = ExpiryDate.Replace("XX/XX/XXXX", DateTimeFormatter.FormatDate
                                                        (_promotionResponseExt.PromotionResponse.
                                                        PromotionInformation.EndDate,
                                                              DateTimeFormatter.MONTH_DAY_YEAR_FORMAT));
        }

        private void UpdateAccessibilityPlaceholder()
        {
            // With voice over on, the hint appends the optional note after ". ". A null service
            // gives the plain prompt.
            if (_voiceOverService != null && _voiceOverService.IsVoiceOverEnabled)
            {
                PromoCodeHint = AppStringResources.addPromotionCode + ". " + AppStringResources.accessibility_optional;
            }
            else
            {
                PromoCodeHint = AppStringResources.addPromotionCode;
            }
        }
    }
#pragma warning restore xUnit1013 // Public method should be marked as test
}
