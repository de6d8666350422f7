/*
 * Drives a screen where the user types a security code twice and saves it against an enrollment.
 * InitAsync must run first: it stores the navigation info and enrollment number, loads enrollment
 * details, and sets the heading text, or alerts and pops the page when the details are not usable.
 * Submitting hides the keyboard and runs each field's required check through IsFieldEmpty. It then
 * compares the two entries and sends the code to the delivery option preference service.
 * HandleSecurityCodeSubmitAsync reads the response and either pops back to the preferences screen
 * or returns to tracking by popping to root and pushing TrackDetailsPage.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Utilities;
using Utils = DALSALOR.TelleTra.PCL.Utilities.Utils.Utils;
using Xamarin.Forms;
using DALSALOR.TelleTra.Forms.Views.Tracking;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions
{
    public class SecurityCodePreferenceViewModel : BaseViewModel
    {
        private string codeOne = string.Empty;
        private string codeTwo = string.Empty;
        /// <summary>
        /// Holds the code sent by the last submit; it is assigned only after both entries are
        /// non-blank and equal.
        /// </summary>
        private string securityCode = string.Empty;
        private string securityCodeEnrollmentName;
        private string codeError = string.Empty;
        private bool pageVisibility = true;
        /// <summary>
        /// Raw indicator string read from the enrollment's delivery instructions; a non-empty value
        /// triggers the screen-view analytics event in InitAsync.
        /// </summary>
        private string hasSecurityCode;
        /// <summary>
        /// Set by InitAsync and read again after a successful submit to pick the return route and
        /// the tracking request to reopen.
        /// </summary>
        SecurityCodePreferencesNavigationInfo securityCodePreferencesNavInfo = null;
        private string _enrollmentNumber;
        private MCEnrollmentResponse _enrollmentResponse;
        private readonly IEnrollmentService _enrollmentService;
        private readonly ISoftInputService _softInputService;
        private readonly IDeliveryOptionPreferenceService _optionPreferenceService;
        private readonly IVoiceOverService _voiceOverService;
        /// <summary>
        /// True when the screen was opened from preferences; it selects both the heading text and
        /// the navigation after a successful save.
        /// </summary>
        private bool isPreferences;

        /// <summary>
        /// Bound by the view and read by SubmitSecurityCodeAsync; the only check configured is the
        /// empty check, with no validity callback, so any non-blank entry passes validation.
        /// </summary>
        public IValidationFieldData<string, object> SecCodeOneFieldData { get; private set; }
        public IValidationFieldData<string, object> SecCodeTwoFieldData { get; private set; }

        /// <summary>
        /// Flag the UI to control the visibility of certain UI elements.
        /// </summary>
        public bool PageVisibility
        {
            get
            {
                return this.pageVisibility;
            }

            private set
            {
                if (this.pageVisibility != value)
                {
                    this.pageVisibility = value;
                    this.OnPropertyChanged(nameof(this.PageVisibility));
                }
            }
        }

        public string SecurityCodeOne
        {
            get
            {
                return this.codeOne;
            }
            set
            {
                if (this.codeOne != value)
                {
                    this.codeOne = value;
                    this.OnPropertyChanged(nameof(this.SecurityCodeOne));
                }
            }
        }

        public string SecurityCodeTwo
        {
            get
            {
                return this.codeTwo;
            }
            set
            {
                if (this.codeTwo != value)
                {
                    this.codeTwo = value;
                    this.OnPropertyChanged(nameof(this.SecurityCodeTwo));
                }
            }
        }

        /// <summary>
        /// The name used to identify this plan.
        /// </summary>
        public string SecurityCodeEnrollmentName
        {
            get
            {
                return securityCodeEnrollmentName;
            }

            set
            {
                if (securityCodeEnrollmentName != value)
                {
                    securityCodeEnrollmentName = value;
                    OnPropertyChanged(nameof(SecurityCodeEnrollmentName));
                }
            }
        }
        public string CodeError
        {
            get
            {
                return codeError;
            }

            set
            {
                if (codeError != value)
                {
                    codeError = value;
                    OnPropertyChanged(nameof(CodeError));
                }
            }
        }

        // Command to handle action for next touch point.
        public ICommand SecurityCodeSubmitCommand
        {
            // A new Command is built on every read; its enabled state comes from CanExecute on the
            // base view model.
            get
            {
                return new Command(async () => await SubmitSecurityCodeAsync(), CanExecute);
            }
        }

        public SecurityCodePreferenceViewModel(IEnrollmentService enrollmentService,ISoftInputService softInputService,IDeliveryOptionPreferenceService optionPreferenceService, IVoiceOverService voiceOverService)
        {
            _enrollmentService = enrollmentService;
            _softInputService = softInputService;
            _optionPreferenceService = optionPreferenceService;
            _voiceOverService = voiceOverService;

            // The labels are adjusted for the voice-over setting, and TrimEnd('*') then strips
            // trailing asterisks so the field names carry no required-field marker.
            var SecCodeOneLabel = Utils.ChangeRequiredTextForVoiceOver(AppStringResources.enterSecurityCode, _voiceOverService.IsVoiceOverEnabled);
            var SecCodeTwoLabel = Utils.ChangeRequiredTextForVoiceOver(AppStringResources.reEnterSecurityCode, _voiceOverService.IsVoiceOverEnabled);
            // Both fields are configured identically: required, max length 9, numeric telephone
            // keyboard, auto validation, and IsFieldEmpty as the empty check.
            SecCodeOneFieldData = new ValidationFieldData<string, Object>(
                   userMessage: null,
                   name: SecCodeOneLabel.TrimEnd('*'),
                   value: null,
                   isEnabled: false,
                   isRequired: true,
                   maxLength: 9,
                   keyboard: KeyboardType.NumericTelephone,
                   autoCapitalization: AutoCapitalizationOption.None,
                   mask: null,
                   tag: null,
                   description: null,
                   isReadOnly: false,
                   isAutoValidation: true,
                   emptyCheckCallback: IsFieldEmpty,
                   validityCheckCallback: null);

            SecCodeTwoFieldData = new ValidationFieldData<string, Object>(
                   userMessage: null,
                   name: SecCodeTwoLabel.TrimEnd('*'),
                   value: null,
                   isEnabled: false,
                   isRequired: true,
                   maxLength: 9,
                   keyboard: KeyboardType.NumericTelephone,
                   autoCapitalization: AutoCapitalizationOption.None,
                   mask: null,
                   tag: null,
                   description: null,
                   isReadOnly: false,
                   isAutoValidation: true,
                   emptyCheckCallback: IsFieldEmpty,
                   validityCheckCallback: null);
        }

        public override async Task InitAsync(object navigationData = null)
        {
            // The caller must pass a SecurityCodePreferencesNavigationInfo. Any other type makes
            // this cast throw, and null fails on the next line.
            securityCodePreferencesNavInfo = (SecurityCodePreferencesNavigationInfo)navigationData;
            isPreferences = securityCodePreferencesNavInfo.IsPreferences;
            _enrollmentNumber = securityCodePreferencesNavInfo.EnrollmentNumber;

            MCEnrollmentResponseExt enrollmentResponse = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
            // _enrollmentResponse is assigned only when the response passes
            // IsFullEnrollmentResponse; otherwise it keeps its prior value, which is null on first
            // use, and the else branch below runs.
            if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(enrollmentResponse))
            {
                _enrollmentResponse = enrollmentResponse.MCEnrollmentResponse;
            }

            if (_enrollmentResponse != null)
            {
                // Preferences mode shows the enrollment description. Otherwise the tracking number
                // is shown, so TrackReqInfo must be non-null on that path.
                if (isPreferences)
                {
                    this.SecurityCodeEnrollmentName = _enrollmentResponse.EnrollmentInformation.EnrollmentDescription;
                }
                else
                {
                    this.SecurityCodeEnrollmentName = securityCodePreferencesNavInfo.TrackReqInfo.TrackingNumber;
                }
                
                // EnrollmentInformation and DeliveryInstructions are dereferenced without null
                // checks, so a response that passed the full-response check is expected to contain
                // both.
                hasSecurityCode = _enrollmentResponse.EnrollmentInformation.DeliveryInstructions.SecurityCodeEntIndicator;
                if (!string.IsNullOrEmpty(hasSecurityCode))
                {
                   ReportAnalytics("onScreenView", "2.3.2.3.1", null);
                }
            }
            else
            {
                // Failure path: the user sees a service-unavailable alert and the page is popped,
                // so nothing on this screen can be submitted.
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.service_unavailable, AppStringResources.ok);
                await NavigationService.PopAsync();
            }
        }


        /// <summary>
        /// Empty-check callback for both fields. A value that is null or only whitespace counts as
        /// empty. The user message is cleared on each run and set only in the SubmitUI or
        /// NavigateToScreen contexts. For example, "   " checked during SubmitUI returns true and
        /// shows the missing-field message, while in any other context it returns true with no
        /// message. The result is returned as an already completed task.
        /// </summary>
        private Task<bool> IsFieldEmpty(IValidationFieldData field)
        {
            var onScreenVM = field as IValidationFieldData<string, object>;
            var bool_task = new TaskCompletionSource<bool>();
            var isEmpty = string.IsNullOrWhiteSpace(onScreenVM.Value);
            onScreenVM.UserMessage = null;
            if (isEmpty){
                if (onScreenVM.ValidationContext == UIValidationContext.SubmitUI ||
                    onScreenVM.ValidationContext == UIValidationContext.NavigateToScreen)
                {
                    onScreenVM.UserMessage = AppStringResources.missingRequiredField;
                }
            }
            bool_task.SetResult(isEmpty);
            return bool_task.Task;
        }


        /// <summary>
        /// Validates both security code fields and submits the code.
        /// </summary>
        private async Task SubmitSecurityCodeAsync()
        {
            _softInputService.HideKeyboard();
            IsBusy = true;
            // The context is set before GetIsValid so that IsFieldEmpty attaches the missing-field
            // message to a blank field.
            SecCodeOneFieldData.ValidationContext = UIValidationContext.SubmitUI;
            SecCodeTwoFieldData.ValidationContext = UIValidationContext.SubmitUI;

            var hasValidData = await SecCodeOneFieldData.GetIsValid();
            // The second field is validated only when the first passed, so a blank second field is
            // flagged only once the first is filled.
            if (hasValidData) { hasValidData = await SecCodeTwoFieldData.GetIsValid(); };

            if (!hasValidData)
            {
                await this.DialogService.DisplayAlertAsync(
                    string.Empty,
                    AppStringResources.missingRequiredField,
                    AppStringResources.ok);
            }

            else if (SecCodeOneFieldData.Value == null || !SecCodeOneFieldData.Value.Equals(SecCodeTwoFieldData.Value))
            {
                // The null check guards the Equals call. The comparison is an exact string match,
                // so "1234" against "12345" or " 1234" shows the mismatch alert.
                await this.DialogService.DisplayAlertAsync(
                  string.Empty,
                  AppStringResources.securityCodeNotMatchingError,
                  AppStringResources.ok);
            }
            else
            {
                securityCode = SecCodeOneFieldData.Value;

                // The progress overlay covers only the service call and is dismissed before the
                // response is handled, so the alerts and navigation that follow show without it.
                Progress.Show(AppStringResources.submitting);
                MCEnrollmentResponseExt securityCodeResponse = await _optionPreferenceService.UpdateSecurityCodeAsync(_enrollmentNumber, securityCode, AppValues.SelectedLocale, DeviceInformation.OSType);
                Progress.Dismiss();
                await HandleSecurityCodeSubmitAsync(securityCodeResponse);
            }
            // Reached after each of the three branches, so the busy flag is cleared whether
            // validation failed, the codes differed, or the request went out.
            IsBusy = false;
        }

        private async Task HandleSecurityCodeSubmitAsync(MCEnrollmentResponseExt response)
        {
            // An empty error message from GetEnrollmentError is treated as success.
            String errorMessage = await MyChoiceEnrollmentUtils.GetEnrollmentError(response);
            if (string.IsNullOrEmpty(errorMessage))
            {
                if (isPreferences)
                {
                    // The confirmation alert is not awaited, so the pop back to preferences
                    // proceeds while it is showing.
                    this.DialogService.DisplayAlert(
                       string.Empty,
                       AppStringResources.securityCodeUpdated,
                       AppStringResources.ok);
                    await NavigationService.PopAsync(true);
                }
                else
                {
                    // Setup the navigation data before making the popToRoot.
                    MyChoiceEnrollmentUtils.SetupTrackNavigationInfo(AppStringResources.packageSecurityCodeUpdated, 
                        DALSALOR.TelleTra.Forms.Common.Enumerations.TrackScrollTo.SecurityCode, securityCodePreferencesNavInfo?.TrackReqInfo);

                    // Tracking path: the stack is cleared to root, then TrackDetailsPage is pushed
                    // with the same tracking request passed to SetupTrackNavigationInfo above,
                    // together with the updated message and the SecurityCode scroll target.
                    await NavigationService.PopToRootAsync();

                    // TrackReqInfo in the securityCodePreferencesNavInfo should NOT be null in this "else" code block.  
                    // However, double check for "not null" and don't invoke the page if it is null to avoid a crash.
                    if (securityCodePreferencesNavInfo?.TrackReqInfo != null)
                    {
                        await NavigationService.PushAsync(new TrackDetailsPage(), securityCodePreferencesNavInfo?.TrackReqInfo);
                    }
                }
            }
            else
            {
                // On error the page stays open with the entered values, so the user can correct
                // them and submit again.
                await this.DialogService.DisplayAlertAsync(
                    string.Empty,
                    errorMessage,
                    AppStringResources.ok);
            }
        }
    }
}
