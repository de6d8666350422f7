/*
 * A view model for a page that adds an email address as a matching entity on an enrollment, or
 * shows a pending one so its verification email can be sent again. InitAsync reads the enrollment
 * number, the entity state and the entity from the navigation dictionary, then
 * SetUpEmailEntityPage sets the title, the text, the buttons and the field lock for that state.
 * Continue validates the address and posts an add request. On success it clears the cache, reloads
 * the enrollment details, and then either pushes a confirmation page or pops to the root. Resend
 * asks the package matching service to send the email again and pops back when it gets a full
 * response.
 */
#region

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.MYCWS;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

#endregion

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation
{
    public class AddUpdateEmailEntityViewModel : BaseViewModel
    {
        #region Private members

        private string emailAddress = string.Empty;
        private string pageTitleText = string.Empty;
        private string emailVerificationMsgText = string.Empty;
        /// <summary>
        /// Filled from "ENTITY_STATE_ENUM" in InitAsync. Any state other than MIS or PENDING leaves
        /// the defaults in place: an empty title and both buttons hidden, because their backing
        /// fields start false.
        /// </summary>
        public MatchingEntityStateEnum matchingEntityEnum;
        /// <summary>
        /// In the PENDING state this entity pre-fills the field, and its value is what
        /// ResendEmailButtonClickedAsync sends. The text field is not used for the resend.
        /// </summary>
        public MCEEnrollmentEntityType matchingEntity;
        private readonly IPackageMatchingService _packageMatchingService;
        private readonly IVoiceOverService _voiceOverService;
        /// <summary>
        /// Stays null if the navigation data has no "ENROLLMENT_NUMBER". It is then passed on as
        /// null to the request builder, the cache clear, the detail fetch and the confirmation
        /// page.
        /// </summary>
        private string _enrollmentNumber;
        private readonly IMyChoiceComponentService _myChoiceComponentService;
        private readonly IEnrollmentService _enrollmentService;
        private string emailAddressError;
        private bool showResendEmailButton;
        private bool showContinueButton;
        /// <summary>
        /// Starts true so the field can be edited in the MIS state. Only the PENDING branch turns
        /// it off.
        /// </summary>
        private bool isEmailEntryFieldEnabled = true;

        #endregion


        #region Commands

        /// <summary>
        /// Each read of this property builds a new Command, so a binding gets a fresh instance. All
        /// three commands share CanExecute from the base class.
        /// </summary>
        public ICommand ResendEmailButtonCommand => new Command(
            async () => await ResendEmailButtonClickedAsync(), CanExecute);

        public ICommand CancelButtonCommand => new Command(
            async () => await CancelButtonClickedAsync(), CanExecute);

        public ICommand ContinueButtonCommand => new Command(
            async () => await ContinueButtonClickedAsync(), CanExecute);

        #endregion


        #region Constructor
        /// <summary>
        /// UpdateAccessibilityPlaceholder reads _voiceOverService, so it must run after the
        /// services are assigned.
        /// </summary>
        public AddUpdateEmailEntityViewModel(IPackageMatchingService packageMatchingService,
            IVoiceOverService voiceOverService, IMyChoiceComponentService myChoiceComponentService,
            IEnrollmentService enrollmentService)
        {
            _packageMatchingService = packageMatchingService;
            _voiceOverService = voiceOverService;
            _myChoiceComponentService = myChoiceComponentService;
            _enrollmentService = enrollmentService;
            UpdateAccessibilityPlaceholder();
        }

        #endregion

        #region Public members

        public string EmailAddress
        {
            get => emailAddress;
            set
            {
                emailAddress = value;
                OnPropertyChanged(nameof(EmailAddress));
            }
        }

        public string PageTitleText
        {
            get => pageTitleText;
            set
            {
                pageTitleText = value;
                OnPropertyChanged(nameof(PageTitleText));
            }
        }

        public string EmailVerificationMsgText
        {
            set
            {
                emailVerificationMsgText = value;
                OnPropertyChanged(nameof(EmailVerificationMsgText));
            }
            get => emailVerificationMsgText;
        }

        /// <summary>
        /// Holds the inline error text under the field. ContinueButtonClickedAsync sets it when the
        /// address is empty or fails validation.
        /// </summary>
        public string EmailAddressErrorHandler
        {
            set
            {
                emailAddressError = value;
                OnPropertyChanged(nameof(EmailAddressErrorHandler));
            }
            get => emailAddressError;
        }

        public bool ShowResendEmailButton
        {
            set
            {
                showResendEmailButton = value;
                OnPropertyChanged("");
            }
            get => showResendEmailButton;
        }

        public bool ShowContinueButton
        {
            set
            {
                showContinueButton = value;
                OnPropertyChanged("");
            }
            get => showContinueButton;
        }

        public bool IsEmailEntryFieldEnabled
        {
            set
            {
                isEmailEntryFieldEnabled = value;
                OnPropertyChanged(nameof(IsEmailEntryFieldEnabled));

            }
            get => isEmailEntryFieldEnabled;
        }
        /// <summary>
        /// This is a plain auto-property with no change notification. Its value is set once during
        /// construction, so a later assignment would not reach a view that is already bound.
        /// </summary>
        public string EmailFieldHint { get; set; }

        #endregion

        /// <summary>
        /// The values are cast directly, so a key that holds the wrong type throws here. If
        /// navigationData is not a Dictionary&lt;string, object&gt;, the fields keep their
        /// defaults. SetUpEmailEntityPage runs only after all three keys have been read, because it
        /// branches on matchingEntityEnum and copies matchingEntity.
        /// </summary>
        public override Task InitAsync(object navigationData)
        {
            var passedData = navigationData as Dictionary<string, object>;

            if (passedData != null)
            {
                if (passedData.ContainsKey("ENROLLMENT_NUMBER"))
                {
                    _enrollmentNumber = (string)passedData["ENROLLMENT_NUMBER"];
                }

                if (passedData.ContainsKey("ENTITY_STATE_ENUM"))
                {
                    matchingEntityEnum = (MatchingEntityStateEnum)passedData["ENTITY_STATE_ENUM"];
                }

                if (passedData.ContainsKey("MCE_ENTITY_TYPE"))
                {
                    matchingEntity = (MCEEnrollmentEntityType)passedData["MCE_ENTITY_TYPE"];
                }
            }

            SetUpEmailEntityPage();
            return base.InitAsync(navigationData);
        }

        private void UpdateAccessibilityPlaceholder()
        {
            // When the voice-over service is missing or off, the field gets the shorter "email:"
            // style hint instead of the spoken placeholder.
            if (_voiceOverService != null && _voiceOverService.IsVoiceOverEnabled)
            {
                EmailFieldHint = AppStringResources.accessibility_email_placeholder;
            }
            else
            {
                EmailFieldHint = AppStringResources.emailColon;
            }
        }

        private void SetUpEmailEntityPage()
        {
            // MIS means no email entity exists yet. The field stays empty and editable, and only
            // Continue is offered.
            if (matchingEntityEnum == MatchingEntityStateEnum.MIS)
            {
                PageTitleText = AppStringResources.add_email_address;
                EmailVerificationMsgText = AppStringResources.email_verification_msg2;
                ShowResendEmailButton = false;
                ShowContinueButton = true;
            }
            else if (matchingEntityEnum == MatchingEntityStateEnum.PENDING)
            {
                PageTitleText = AppStringResources.pending_email_verification;
                EmailVerificationMsgText = AppStringResources.email_verification_msg2;
                // Shows the stored address as read-only. It becomes null if no entity was passed.
                EmailAddress = matchingEntity?.EntityValue;
                ShowResendEmailButton = true;
                ShowContinueButton = false;
                IsEmailEntryFieldEnabled = false;
                // Sent through the app's own MessagingCenter, not the Xamarin one, with this view
                // model as sender. Any subscriber to this message name reacts to it.
                MessagingCenter.Send<Object>(this, "PMO_UPDATE_TEXT_COLOR");
            }
        }

        /// <summary>
        /// IsBusy stays true only while the pop is awaited.
        /// </summary>
        private async Task CancelButtonClickedAsync()
        {
            IsBusy = true;
            await NavigationService.PopAsync();
            IsBusy = false;
        }

        /// <summary>
        /// Validation works on the trimmed text. For example, "   " trims to empty and takes the
        /// first branch, which shows the general review alert. An address that fails the format
        /// check is cleared, and its error is set after the alert. EntityValue, however, gets
        /// EmailAddress as typed, untrimmed. The object is built only after both checks pass and is
        /// always sent with the add request type.
        /// </summary>
        private async Task ContinueButtonClickedAsync()
        {
            MCEEnrollmentEntityType entityType = new MCEEnrollmentEntityType();
            if (string.IsNullOrEmpty(EmailAddress?.Trim()))
            {
                EmailAddressErrorHandler = AppStringResources.contextualError_provideValidEmail;
                await DialogService.DisplayAlertAsync(string.Empty,
                    AppStringResources.reviewInputs,
                    AppStringResources.ok);
                return;
            }
            else if (!Utils.IsValidEmailAddress(EmailAddress?.Trim()))
            {
                EmailAddress = string.Empty;
                await DialogService.DisplayAlertAsync(string.Empty,
                    AppStringResources.contextualError_provideValidEmail,
                    AppStringResources.ok);
                EmailAddressErrorHandler = AppStringResources.contextualError_provideValidEmail;
                return;
            }
            entityType.EntityType = MyChoiceConstants.MATCHING_ENTITY_TYPE_EMAL;
            entityType.EntityId = MyChoiceConstants.MATCHING_ENTITY_ID_SUPPORT_EMAIL;
            entityType.EntityValue = EmailAddress;
            entityType.EntityStatus = MyChoiceConstants.MATCHING_ENTITY_STATUS_UNVERIFIED;
            entityType.EntityVerificationMethod = MyChoiceConstants.MATCHING_ENTITY_VERIFICATION_TYPE_SUPPORT;
            await ChangeEmailEntityAsync(entityType, MyChoiceConstants.MATCHING_ENTITY_REQUEST_TYPE_ADD);
        }

        /// <summary>
        /// The locale string joins language and country with an underscore: language "en" and
        /// country "US" give "en_US", and a null SelectedLocale gives "_". The headers carry both
        /// stored tokens and the fixed client type "MOBILE".
        /// </summary>
        private async Task ChangeEmailEntityAsync(MCEEnrollmentEntityType mCEEnrollmentEntityType, string requestType)
        {
            IsBusy = true;
            Progress.Show(AppStringResources.loading);
            MYCEnrollmentResponse response = null;
            string localeString = AppValues.SelectedLocale?.Language + "_" + AppValues.SelectedLocale?.Country;
            var headers = MyChoiceEnrollmentUtils.GetHeadersForChangeEnrollmentEntityRequestAPI(AppValues.accessToken,
              AppValues.AuthenticationToken, "MOBILE", localeString);
            string requestUrl = MyChoiceEnrollmentUtils.GetChangeEnrollmentEntityRequestApiEndpoint();
            
            var request = MyChoiceEnrollmentUtils.CreateMYCWSChangeEnrollmentEntityRequest(_enrollmentNumber, mCEEnrollmentEntityType);
            try
            {
                response = await _myChoiceComponentService.AddPackageMatchingEntityPostAsync<MYCEnrollmentResponse>(request, requestUrl, headers);
                // HandleMYCWSResponse can dismiss the progress itself on failure. Progress.Dismiss
                // and IsBusy = false below still run again once it returns.
                await HandleMYCWSResponse(response);
            }
            catch (ServiceAuthenticationException ex)
            {

                // The three typed exceptions carry the server's body in Content. It is parsed into
                // a response so GetMYCWSError can show the server's message.
                response = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(response),
                        AppStringResources.ok);
            }
            catch (BadRequestException ex)
            {

                response = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(response),
                        AppStringResources.ok);
            }
            catch (InternalServerRequestException requestException)
            {

                response = JsonUtilities.ConvertToJson<MYCEnrollmentResponse>(requestException.Content);
                await this.DialogService.DisplayAlertAsync(string.Empty,
                       await MyChoiceEnrollmentUtils.GetMYCWSError(response),
                       AppStringResources.ok);
            }
            catch (Exception e)
            {
                // For any other exception, response is still null if the post threw. It is the
                // parsed reply if the failure came later, in HandleMYCWSResponse.
                ExceptionHandler.Handle(e);
                await DialogService.DisplayAlertAsync(string.Empty, await MyChoiceEnrollmentUtils.GetMYCWSError(response),
                        AppStringResources.ok);
            }
            // These lines follow the try/catch rather than a finally. They run after the try or
            // after any catch branch that completes.
            Progress.Dismiss();
            IsBusy = false;
        }

        private async Task HandleMYCWSResponse(MYCEnrollmentResponse mYCEnrollmentResponse)
        {
            // The cache for this enrollment is cleared before the fetch, so
            // GetEnrollmentDetailsAsync does not hand back details from before the add. If the
            // fetch is not a full response, nothing is shown here and control returns to the
            // caller.
            if (MembershipInfoUtils.IsSuccessMYCWSResponse(mYCEnrollmentResponse))
            {
                _enrollmentService.ClearMyChoiceCache(_enrollmentNumber);
                var response = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
                if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(response))
                {
                    await HandleResponseAsync(response);
                }
            }
            else
            {
                // The progress is dismissed before the alert, so the error is not shown under the
                // loading overlay.
                IsBusy = false;
                Progress.Dismiss();
                await this.DialogService.DisplayAlertAsync(string.Empty,
                        await MyChoiceEnrollmentUtils.GetMYCWSError(mYCEnrollmentResponse),
                        AppStringResources.ok);
            }
        }

        private async Task HandleResponseAsync(MCEnrollmentResponseExt response)
        {
            // Both branches show an alert and navigate, so the loading indicator goes first.
            Progress.Dismiss();
            // Both lookups match the refreshed matching entities against EmailAddress exactly as
            // typed. A null anywhere along the response chain is passed on to the helpers as null.
            string entityNumber = MembershipInfoUtils.GetMatchingEntityNumberFromEntityValue(response?.MCEnrollmentResponse?.EnrollmentInformation?.MatchingEntities, EmailAddress);
            var matchingEntityInfo = MembershipInfoUtils.GetMatchingEntityInfoFromEntityValue(response?.MCEnrollmentResponse?.EnrollmentInformation?.MatchingEntities, EmailAddress);
            // check in response if matching entities are verified or not.
            if (!string.IsNullOrEmpty(entityNumber) && !MembershipInfoUtils.IsMatchingEntityVerified(matchingEntityInfo))
            {
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.sent_verification_email,
                AppStringResources.ok);
                var navigationParams = new Dictionary<string, string>
                {
                    { "ENROLLMENT_NUMBER", _enrollmentNumber },
                    { "ENTITY_NUMBER", entityNumber },
                    { "EMAIL_ID", EmailAddress }
                };

                // This page takes a Dictionary<string, string> of parameters. The other navigation
                // calls in this view model use object values.
                var addEmailConfirmationPage = new AddEmailEntityConfirmationPage();
                await NavigationService.PushAsync(addEmailConfirmationPage, navigationParams);
            }
            else
            {
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.package_matching_preference_updated,
                AppStringResources.ok);
                var appPassedData = new Dictionary<string, object>()
                {
                    { "isGetCachedData", true }
                };
                // Pops the whole stack back to the root and passes "isGetCachedData" so the root
                // page can use that flag.
                await NavigationService.PopToRootAsync(appPassedData);
            }
        }

        private async Task ResendEmailButtonClickedAsync()
        {
            IsBusy = true;
            Progress.Show(AppStringResources.loading);
            // The resend uses the entity passed in at navigation, not the text field. The progress
            // is dismissed as soon as the call returns, so both alerts below appear without the
            // overlay.
            var enrollmentResponse = await _packageMatchingService.ResendVerificationEntityAsync(_enrollmentNumber, matchingEntity, AppValues.SelectedLocale, DeviceInformation.OSType);
            Progress.Dismiss();
            IsBusy = false;
            if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(enrollmentResponse))
            {
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.sent_verification_email,
                    AppStringResources.ok);

                // Only a full enrollment response counts as success here. Any other result shows
                // GetEnrollmentError's message and leaves the page open.
                await NavigationService.PopAsync();
            }
            else
            {
                await this.DialogService.DisplayAlertAsync(string.Empty,
                    await MyChoiceEnrollmentUtils.GetEnrollmentError(enrollmentResponse),
                    AppStringResources.ok);
            }
        }
    }
}
