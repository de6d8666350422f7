/*
 * Drives the screen that confirms a SurePost upgrade. InitAsync reads a SurePostData bundle from
 * the navigation dictionary, reloads the tracking form and prices the chosen delivery change
 * through the inherited charge handling, then either fills the page or leaves it. On submit,
 * IsValidAsync checks the requester's name, phone, e-mail and payment. SubmitSurePostRequestAsync
 * then maps the user's choice to a backend code and sends one of five MCCL request types. Each
 * path builds its request, headers and endpoint, submits, and passes the result to
 * HandleUpgradeResponse; HTTP failures become an alert built from the first error code in the
 * failed body. InitAsync must run before either command, because the bundle, TrackForm and
 * requester info it sets are read by every later step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Payment;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    /// <summary>
    /// Inherits TrackForm, TrackRequestInfo, MCCLRequesterInfo, TotalCharge, the payment selection
    /// state, Progress-related busy state and the navigation and dialog services from
    /// PaymentsViewModel; this class only adds the SurePost-specific flow on top of them.
    /// </summary>
    public class SurePostUpgradeViewModel : PaymentsViewModel
    {
        private string premiumSurePostMessage;

        /// <summary>
        /// Backing field for PremiumVisibility; it starts false, so the premium section stays
        /// hidden unless InitAsync finds a MyChoice enrollment.
        /// </summary>
        private bool premiumVisibility;

        /// <summary>
        /// Backing field for DCOOptionSelectedText, filled in InitAsync from the navigation bundle.
        /// </summary>
        private string DCOOptionSelectedTextField;

        private ObservableCollection<DCOListObjectFields> DCOListObjectField;

        /// <summary>
        /// Written only when InitAsync gets a non-null tracking form; otherwise it keeps its
        /// default of false.
        /// </summary>
        private bool _isEligibilityOptionsAvailable;

        /// <summary>
        /// Kept so InitAsync can reload the tracking form; the same instance is also handed to the
        /// base constructor.
        /// </summary>
        private ITrackingDetailsService _trackDetailsService;

        private int phoneMaxLengthField;

        /// <summary>
        /// Set only by AssignNavigationData and stays null when the navigation data lacks the
        /// SUREPOST_KEY entry. InitAsync reads it with null-conditional access, while the
        /// reschedule, retail-location and alternate-address requests dereference it directly.
        /// </summary>
        private SurePostData _surePostDataBundle;

        /// <summary>
        /// Used for every submission call; the same service is also handed to the base constructor.
        /// </summary>
        private readonly IMcclService _mcclService;

        public int PhoneMaxLength
        {
            get => this.phoneMaxLengthField;
            // Raises PropertyChanged on every assignment, even when the value is unchanged.
            set
            {
                this.phoneMaxLengthField = value;
                this.OnPropertyChanged(nameof(this.PhoneMaxLength));
            }
        }

        public string PremiumSurePostMessage
        {
            get => this.premiumSurePostMessage;

            // Only this class can assign the message; bindings see it through PropertyChanged.
            private set
            {
                this.premiumSurePostMessage = value;
                this.OnPropertyChanged(nameof(this.PremiumSurePostMessage));
            }
        }

        public bool PremiumVisibility
        {
            get => this.premiumVisibility;

            // Raises PropertyChanged only when the value actually changes, unlike the other
            // setters here, so assigning the same flag again does not re-notify bindings.
            private set
            {
                if (this.premiumVisibility != value)
                {
                    this.premiumVisibility = value;
                    this.OnPropertyChanged(nameof(this.PremiumVisibility));
                }
            }
        }

        public string DCOOptionSelectedText
        {
            get => this.DCOOptionSelectedTextField;

            set
            {
                this.DCOOptionSelectedTextField = value;
                this.OnPropertyChanged(nameof(this.DCOOptionSelectedText));
            }
        }

        public ObservableCollection<DCOListObjectFields> DCOListObject
        {
            get => this.DCOListObjectField;

            set
            {
                this.DCOListObjectField = value;
                this.OnPropertyChanged(nameof(this.DCOListObject));
            }
        }

        public bool IsEligibilityOptionsAvailable
        {
            get => this._isEligibilityOptionsAvailable;

            set
            {
                this._isEligibilityOptionsAvailable = value;
                this.OnPropertyChanged(nameof(this.IsEligibilityOptionsAvailable));
            }
        }

        /// <summary>
        /// Expression-bodied, so each read of the property builds a new Command; its can-execute
        /// check is the inherited CanExecute.
        /// </summary>
        public ICommand DeliveryOptionCommand =>
            new Command(async () => await this.DeliveryOptionCommandAsync(), this.CanExecute);

        /// <summary>
        /// Like DeliveryOptionCommand, it is rebuilt on every read and gated by the inherited
        /// CanExecute.
        /// </summary>
        public ICommand SubmitSurePostCommand =>
            new Command(async () => await this.SubmitSurepostUpgradeCommandAsync(), this.CanExecute);

        /// <summary>
        /// Passes all three services to the base class and also keeps the tracking and MCCL
        /// services for this class's own calls.
        /// </summary>
        public SurePostUpgradeViewModel(ITrackingDetailsService trackingDetailsService, IProfileService profileService, IMcclService mcclService) : base(trackingDetailsService, profileService, mcclService)
        {
            this._trackDetailsService = trackingDetailsService;
            this._mcclService = mcclService;
        }

        public override async Task InitAsync(object navigationData)
        {
            // Awaited before anything else, so every step below runs after the base initialisation
            // has finished.
            await base.InitAsync(navigationData);

            // Must stay ahead of every use of _surePostDataBundle below: the selection text, the
            // charge lookup and the delivery date all read it.
            this.AssignNavigationData(navigationData);

            // Reloads the tracking form for the number carried in TrackRequestInfo, using the
            // current locale and the MyChoice flag.
            this.TrackForm = await Utils.GetTrackingDetailsFormAsync(this.TrackRequestInfo.TrackingNumber, this._trackDetailsService, AppValues.SelectedLocale, AppValues.HasMyChoice);

            // When the form comes back null, TrackingNumber and IsEligibilityOptionsAvailable keep
            // their previous values, and the later steps still run with the null form.
            if (this.TrackForm != null)
            {
                this.TrackingNumber = TrackForm?.TrackPackage?.TrackingNumber;
                this.IsEligibilityOptionsAvailable = SurepostUpgradeUtils.IsSurepostUpgradeIncludeDCOOptions(this.TrackForm);
            }

            // Shows the user's earlier delivery choice, taken from the bundle.
            this.DCOOptionSelectedText = SurepostUpgradeUtils.GetUserDCOSelection(this._surePostDataBundle);

            // Builds the requester fields from the form and request info; IsValidAsync,
            // DeliveryOptionCommandAsync and every request builder read this object later.
            this.MCCLRequesterInfo = McclUtils.SetupRequestorInformation(this.TrackForm, this.TrackRequestInfo);

            // Prices the change through the inherited lookup. It passes the backend code for the
            // chosen option and the bundle's delivery address converted to address info; a missing
            // bundle passes null into both helpers.
            var c = await GetDeliveryChangePaymentResponse(SurepostUpgradeUtils.GetBackendDCOCode(this._surePostDataBundle), McclUtils.GetAddressInfoFromAddressBookEntryType(this._surePostDataBundle?.DeliveryAddress));

            // The alternate-address intercept option from the form is passed with the charge
            // response, so the handler can weigh both.
            var anotherAddressIntercept = AlternateAddressUtils.GetAnotherAddressInterceptOption(this.TrackForm);

            // The inherited handler decides the outcome. True keeps the user here and fills the
            // premium state and delivery date; false leaves the page and reports the system as
            // unavailable.
            if (await this.HandleMyChoiceChargesResponse(c, anotherAddressIntercept))
            {
                if (SurepostUpgradeUtils.IsMychoiceEnrollments(this.TrackForm))
                {
                    // Reads TotalCharge, so it must stay after the charge handling above; premium
                    // status depends on both the form and that charge.
                    this.PremiumVisibility = SurepostUpgradeUtils.IsPremiumMyChoiceUser(this.TrackForm, this.TotalCharge);
                    // Reports the screen view matching the premium flag that was just computed.
                    this.SetupWebAnalytics(PremiumVisibility);
                }

                // Formats the bundle's RescheduleDay for display; a missing bundle passes null to
                // the formatter.
                this.EstimatedDeliveryDate = Utils.FormatEstimatedDeliveryDate(this._surePostDataBundle?.RescheduleDay);
            }
            else
            {
                // The alert is awaited only after the pop completes, so the message follows the
                // navigation back.
                await this.NavigationService.PopAsync();
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.SYSTEM_UNAVAILABLE, AppStringResources.ok);
            }
        }

        public async Task DeliveryOptionCommandAsync()
        {
            // Progress and IsBusy are raised before navigation and cleared only after PushAsync
            // returns.
            Progress.Show();

            this.IsBusy = true;

            // Copies the four requester fields into a new ContactInfo, so the delivery options
            // page receives the contact details through TrackRequestInfo. This needs
            // MCCLRequesterInfo from InitAsync.
            var contactInfo = new ContactInfo()
            {
                Name = this.MCCLRequesterInfo.Name,
                Telephone = this.MCCLRequesterInfo.Telephone,
                PhoneExt = this.MCCLRequesterInfo.PhoneExt,
                EmailAddress = this.MCCLRequesterInfo.EmailAddress,
            };

            this.TrackRequestInfo.contactInfo = contactInfo;

            // TrackRequestInfo, now carrying the contact details, is the navigation data for the
            // next page.
            await this.NavigationService.PushAsync(new DeliveryOptionsPage(), this.TrackRequestInfo);

            this.IsBusy = false;
            Progress.Dismiss();
        }

        public async Task SubmitSurepostUpgradeCommandAsync()
        {
            // Validation runs before the progress indicator appears. On any failed check the
            // method does nothing more and sends no request.
            if (await this.IsValidAsync())
            {
                Progress.Show();
                this.IsBusy = true;

                // The request helpers catch their own service errors, so Progress is dismissed and
                // IsBusy cleared after a failed service call as well.
                await SubmitSurePostRequestAsync();

                this.IsBusy = false;
                Progress.Dismiss();
            }
        }

        private void AssignNavigationData(object navigationData)
        {
            // Accepts only a Dictionary<string, object> that has the SUREPOST_KEY entry; any other
            // navigation data leaves the bundle untouched. The direct cast throws if the stored
            // value is not a SurePostData.
            if (navigationData is Dictionary<string, object> surepsotData && surepsotData.ContainsKey("SUREPOST_KEY"))
            {
                this._surePostDataBundle = (SurePostData)surepsotData["SUREPOST_KEY"];
            }
        }

        private void SetupWebAnalytics(bool isPremiumMychoiceUser)
        {
            // Premium MyChoice users report screen "3.19"; all others report "3.9".
            if (isPremiumMychoiceUser)
            {
                ReportAnalytics("onScreenView", "3.19", null);
            }
            else
            {
                ReportAnalytics("onScreenView", "3.9", null);
            }
        }

        private async Task SubmitSurePostRequestAsync()
        {
            // Maps the user's stored selection to the backend code that the switch below routes
            // on.
            string dcoCode = SurepostUpgradeUtils.ConvertUserSelectionDCOToBackendCode(this._surePostDataBundle);

            // The flag is true when TotalCharge is non-zero. The payment helper uses it, with the
            // selected item, options and one-time card, to choose the payment data.
            bool isMychocieUserPayingWithCard = Utils.IsNotZeroCheck(this.TotalCharge);
            var paymentMethod = PaymentUtils.GetSelectedPaymentData(this.SelectedPaymentItem, PaymentOptions, this.oneTimePaymentCard, isMychocieUserPayingWithCard);

            // Each code routes to its own request method, and all five end in
            // HandleUpgradeResponse. UGR and UWC share the upgrade endpoint and response shape and
            // differ only in the request builder.
            switch (dcoCode)
            {
                case "UGR":
                     await this.RequestChangeSurePostAsync(paymentMethod);
                     break;
                case "UFD":
                    await this.RequestSurePostRescheduleAsync(paymentMethod);
                    break;
                case "UUR":
                    await this.RequestSurePostRetailLocationAsync(paymentMethod);
                    break;
                case "UWC":
                    await this.RequestSurePostWillCallAsync(paymentMethod);
                    break;
                case "UAA":
                    await this.RequestSurePostAlternateAddressAsync(paymentMethod);
                    break;
                // Any other code, including null, sends no request and shows no message; the
                // caller still clears the busy state afterwards.
                default:
                    break;
            }
        }

        private async Task<bool> IsValidAsync()
        {
            // With no requester info every check is skipped and the method returns true, so the
            // submit goes ahead.
            if (this.MCCLRequesterInfo != null)
            {
                // All three fields switch to the submit-request validation context before the
                // checks below read them.
                this.MCCLRequesterInfo.NameFieldData.ValidationContext = UIValidationContext.SubmitRequest;
                this.MCCLRequesterInfo.TelephoneFieldData.ValidationContext = UIValidationContext.SubmitRequest;
                this.MCCLRequesterInfo.EmailAddressFieldData.ValidationContext = UIValidationContext.SubmitRequest;

                // Checks run in order and stop at the first failure, so only one alert appears per
                // attempt: name, then telephone, then e-mail, then payment.
                if (await this.MCCLRequesterInfo.NameFieldData.GetIsValid() == false)
                {
                    await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.missingRequiredField, AppStringResources.ok);
                    return false;
                }
                else if ((await this.MCCLRequesterInfo.TelephoneFieldData?.GetIsValid()) == false)
                {
                    await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.missingRequiredField, AppStringResources.ok);
                    return false;
                }
                else if (this.MCCLRequesterInfo.EmailAddressFieldData.IsNullOrEmpty == false && this.MCCLRequesterInfo.EmailAddressFieldData.IsValid == false)
                {
                    await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.emailInvalidException, AppStringResources.ok);
                    return false;
                }
                else
                {
                    // Whether payment is required depends on the selected item, the available
                    // options, any one-time card and whether TotalCharge is non-zero. When the
                    // helper says a method is needed but missing, the no-card alert blocks the
                    // submit.
                    if (SurepostUpgradeUtils.IsPaymentMethodRequired(this.SelectedPaymentItem, this.PaymentOptions, this.oneTimePaymentCard, Utils.IsNotZeroCheck(this.TotalCharge)))
                    {
                        await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.no_card_selected, AppStringResources.ok);
                        return false;
                    }
                }
            }

            return true;
        }

        private async Task RequestChangeSurePostAsync(PaymentResponse paymentMethod)
        {
            try
            {
                // The TryParse result is ignored. A TotalCharge that is null, empty, has a decimal
                // point or is otherwise not an integer leaves totalCharge at 0; for example "1250"
                // gives 1250 but "12.50" gives 0.
                Int64.TryParse(TotalCharge, out long totalCharge);

                // The upgrade request combines the form, the charge flag and amount, the payment
                // data, the requester fields, the Blackbox value and the device OS type.
                var upgradeRequest = SurepostUpgradeUtils.GetSurePostUpgradeRequest(TrackForm, Utils.IsNotZeroCheck(TotalCharge), paymentMethod, AppValues.Blackbox, MCCLRequesterInfo, totalCharge, DeviceInformation.OSType);

                // Headers come from the app's tokens, logged-in state, locale and the form; all
                // five request paths build them the same way.
                var headers = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, this.TrackForm);

                // This path takes the tracking number from TrackForm, while the reschedule,
                // retail-location and alternate-address paths use the TrackingNumber property set
                // in InitAsync.
                var endpoint = $"{AppConstants.APP_DOMAIN}/deliveryintercept/v2/upgrade/{TrackForm.TrackingNumber}?loc={AppValues.SelectedLocale.ToString()}";

                var mcclResponse = await this._mcclService.SubmitUpradeSurePostPackageAsync(upgradeRequest, headers, endpoint);

                // Only the upgrade part of the MCCL response is passed on for the success check.
                await this.HandleUpgradeResponse(mcclResponse.McclServiceUpgradeResponse);
            }
            catch (PartialContentExeption exeption)
            {
                var getResponse = RequestGetFailedResponseFromString(exeption.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.McclServiceUpgradeResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException authException)
            {
                var getResponse = RequestGetFailedResponseFromString(authException.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.McclServiceUpgradeResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (BadRequestException badRequestException)
            {
                var getResponse = RequestGetFailedResponseFromString(badRequestException.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.McclServiceUpgradeResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (InternalServerRequestException internalServerException)
            {
                var getResponse = RequestGetFailedResponseFromString(internalServerException.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.McclServiceUpgradeResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (Exception ex)
            {
                // The general catch has no response body, so it parses the exception message
                // instead. It still shows an alert and is the only branch that also hands the
                // exception to ExceptionHandler.
                var getResponse = RequestGetFailedResponseFromString(ex.Message.ToString());
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.McclServiceUpgradeResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
                ExceptionHandler.Handle(ex);
            }
        }

        private async Task HandleUpgradeResponse(MyChoiceConsolidatorResponse response)
        {
            // All five request paths end here; the response is reduced to a status that carries
            // IsSuccess and ErrorDescription.
            var responseStatus = await McclUtils.GetMcclResponseStatus(response);

            if (responseStatus.IsSuccess)
            {
                // On success the stack is popped to root before the tracking details page is
                // pushed, so the details page opens above the root page.
                ReportAnalytics("onCompleteEvent", "13.6", null);
                await this.NavigationService.PopToRootAsync();
                await PushToTrackingDetailsAsync();
            }
            else
            {
                // On failure the user stays on this page with the service's error description, and
                // can submit again.
                await this.DialogService.DisplayAlertAsync(string.Empty, responseStatus.ErrorDescription, AppStringResources.ok);
            }
        }

        private async Task RequestSurePostRescheduleAsync(PaymentResponse paymentMethod)
        {
            try
            {
                // Same parsing rule as the upgrade path: an unparsable TotalCharge yields 0.
                Int64.TryParse(TotalCharge, out long totalCharge);

                // Uses the bundle's RescheduleDay. The bundle is dereferenced without a null
                // check, so a missing bundle throws inside the try and ends in the general catch.
                var deliveryRescheduleRequest = SurepostUpgradeUtils.CreateUpgradeRescheduleRequest(TrackForm, MCCLRequesterInfo, paymentMethod, Utils.IsNotZeroCheck(TotalCharge), _surePostDataBundle.RescheduleDay, AppValues.Blackbox, totalCharge, DeviceInformation.OSType);

                var headers = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, this.TrackForm);

                // No endpoint is built on this path; the tracking number is passed to the service
                // instead.
                var mcclResponse = await this._mcclService.SubmitTheRescheduleDeliveryResponseAsync(deliveryRescheduleRequest, TrackingNumber, headers);

                await this.HandleUpgradeResponse(mcclResponse.RescheduleDeliveryResponseObject);
            }
            catch (PartialContentExeption partContentExeption)
            {
                var getResponse = RequestSurePostRescheduleAsyncResponseCatchError(partContentExeption.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.RescheduleDeliveryResponseObject?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException authException)
            {
                var getResponse = RequestSurePostRescheduleAsyncResponseCatchError(authException.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.RescheduleDeliveryResponseObject?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (BadRequestException badRequestException)
            {
                var getResponse = RequestSurePostRescheduleAsyncResponseCatchError(badRequestException.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.RescheduleDeliveryResponseObject?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (InternalServerRequestException internalServerException)
            {
                var getResponse = RequestSurePostRescheduleAsyncResponseCatchError(internalServerException.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.RescheduleDeliveryResponseObject?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (Exception ex)
            {
                var getResponse = RequestSurePostRescheduleAsyncResponseCatchError(ex.Message.ToString());
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.RescheduleDeliveryResponseObject?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// Deserialises a failed reschedule body into MyChoiceRescheduleDeliveryResponse, so the
        /// catch blocks above can read its first error code.
        /// </summary>
        private MyChoiceRescheduleDeliveryResponse RequestSurePostRescheduleAsyncResponseCatchError(string errorResponse)
        {
            return JsonUtilities.ConvertToJson<MyChoiceRescheduleDeliveryResponse>(errorResponse);
        }

        private async Task RequestSurePostRetailLocationAsync(PaymentResponse paymentMethod)
        {
            try
            {
                Int64.TryParse(TotalCharge, out long totalCharge);

                // Uses the retail location stored in the bundle, which is again dereferenced
                // without a null check.
                var deliverToDalsalorRetailLocationRequest = SurepostUpgradeUtils.CreateUpgradeDeliverToRetailLocation(TrackForm, MCCLRequesterInfo, paymentMethod, Utils.IsNotZeroCheck(TotalCharge), AppValues.Blackbox, _surePostDataBundle.SelectedDalsalorLocation, totalCharge, DeviceInformation.OSType);

                var headers = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, this.TrackForm);

                // This endpoint has no locale query, unlike the upgrade and alternate-address
                // endpoints.
                string endpoint = $"{AppConstants.APP_DOMAIN}/deliveryintercept/v2/redirect/uap/{TrackingNumber}";

                var mcclResponse = await this._mcclService.SubmitDeliveryToDalsalorLocationAsync(deliverToDalsalorRetailLocationRequest, headers, endpoint);

                await this.HandleUpgradeResponse(mcclResponse.McclDeliverToDalsalorRetailLocationResponse);
            }
            catch (PartialContentExeption partContentExeption)
            {
                var getResponse = RequestGetFailedResponseFromStringMyChoiceRetailLocation(partContentExeption.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.McclDeliverToDalsalorRetailLocationResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException authException)
            {
                var getResponse = RequestGetFailedResponseFromStringMyChoiceRetailLocation(authException.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.McclDeliverToDalsalorRetailLocationResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (BadRequestException badRequestException)
            {
                var getResponse = RequestGetFailedResponseFromStringMyChoiceRetailLocation(badRequestException.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.McclDeliverToDalsalorRetailLocationResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (InternalServerRequestException internalServerException)
            {
                var getResponse = RequestGetFailedResponseFromStringMyChoiceRetailLocation(internalServerException.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.McclDeliverToDalsalorRetailLocationResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (Exception ex)
            {
                var getResponse = RequestGetFailedResponseFromStringMyChoiceRetailLocation(ex.Message.ToString());
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.McclDeliverToDalsalorRetailLocationResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// Deserialises a failed retail-location body, so the catch blocks above can read its first
        /// error code.
        /// </summary>
        private MyChoiceDeliverToDalsalorRetailLocationResponse RequestGetFailedResponseFromStringMyChoiceRetailLocation(string errorResponse)
        {
            return JsonUtilities.ConvertToJson<MyChoiceDeliverToDalsalorRetailLocationResponse>(errorResponse);
        }

        private async Task RequestSurePostWillCallAsync(PaymentResponse paymentMethod)
        {
            try
            {
                Int64.TryParse(TotalCharge, out long totalCharge);

                // Same endpoint, service call and response handling as RequestChangeSurePostAsync;
                // only the request builder differs.
                var upgradeRequest = SurepostUpgradeUtils.GetSurePostUpgradeRequestWillCall(TrackForm, Utils.IsNotZeroCheck(TotalCharge), paymentMethod, AppValues.Blackbox, MCCLRequesterInfo, totalCharge, DeviceInformation.OSType);

                var endpoint = $"{AppConstants.APP_DOMAIN}/deliveryintercept/v2/upgrade/{TrackForm.TrackingNumber}?loc={AppValues.SelectedLocale.ToString()}";

                var headers = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, this.TrackForm);

                var mcclResponse = await this._mcclService.SubmitUpradeSurePostPackageAsync(upgradeRequest, headers, endpoint);

                await this.HandleUpgradeResponse(mcclResponse.McclServiceUpgradeResponse);
            }
            catch (PartialContentExeption partContentExeption)
            {
                var getResponse = RequestGetFailedResponseFromString(partContentExeption.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.McclServiceUpgradeResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException authException)
            {
                var getResponse = RequestGetFailedResponseFromString(authException.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.McclServiceUpgradeResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (BadRequestException badRequestException)
            {
                var getResponse = RequestGetFailedResponseFromString(badRequestException.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.McclServiceUpgradeResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (InternalServerRequestException internalServerException)
            {
                var getResponse = RequestGetFailedResponseFromString(internalServerException.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.McclServiceUpgradeResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (Exception ex)
            {
                var getResponse = RequestGetFailedResponseFromString(ex.Message.ToString());
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.McclServiceUpgradeResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// Shared by the upgrade and will-call paths, which both receive
        /// MyChoiceServiceUpgradeResponse bodies.
        /// </summary>
        private MyChoiceServiceUpgradeResponse RequestGetFailedResponseFromString(string errorResponse)
        {
            return JsonUtilities.ConvertToJson<MyChoiceServiceUpgradeResponse>(errorResponse);
        }

        private async Task RequestSurePostAlternateAddressAsync(PaymentResponse paymentMethod)
        {
            try
            {
                Int64.TryParse(TotalCharge, out long totalCharge);

                // Uses the delivery address stored in the bundle, which is dereferenced without a
                // null check.
                var alternateAddressMcclRequest = SurepostUpgradeUtils.CreateUpgradeAlternateAddress(TrackForm, MCCLRequesterInfo, paymentMethod, Utils.IsNotZeroCheck(TotalCharge), AppValues.Blackbox, _surePostDataBundle.DeliveryAddress, totalCharge, DeviceInformation.OSType);

                var headers = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, this.TrackForm);

                // The URL helper receives the domain, a format template with three placeholders,
                // the "redirect/address" segment, the tracking number and the locale.
                var endpoint = AlternateAddressUtils.CreateDeliverToAlternateAddressEndPointUrl(AppConstants.APP_DOMAIN, "/deliveryintercept/v2/{0}/{1}?loc={2}", "redirect/address", this.TrackingNumber, AppValues.SelectedLocale);

                var mcclResponse = await this._mcclService.SubmitDeliverToAnotherAddressAsync(alternateAddressMcclRequest, headers, endpoint);

                // Only the alternate-address part of the response goes to the shared success
                // check.
                await this.HandleUpgradeResponse(mcclResponse.AlternateAddressResponse);
            }
            catch (PartialContentExeption partContentExeption)
            {
                var getResponse = RequestGetFailedResponseFromStringAlternateAddress(partContentExeption.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.AlternateAddressResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException authException)
            {
                var getResponse = RequestGetFailedResponseFromStringAlternateAddress(authException.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.AlternateAddressResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (BadRequestException badRequestException)
            {
                var getResponse = RequestGetFailedResponseFromStringAlternateAddress(badRequestException.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.AlternateAddressResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (InternalServerRequestException internalServerException)
            {
                var getResponse = RequestGetFailedResponseFromStringAlternateAddress(internalServerException.Content);
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.AlternateAddressResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
            }
            catch (Exception ex)
            {
                var getResponse = RequestGetFailedResponseFromStringAlternateAddress(ex.Message.ToString());
                var errorCodeString = await ErrorUtils.GetMCCLErrorCodeString(getResponse?.AlternateAddressResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await this.DialogService.DisplayAlertAsync(string.Empty, errorCodeString, AppStringResources.ok);
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// Deserialises a failed alternate-address body, so the catch blocks above can read its
        /// first error code.
        /// </summary>
        private MyChoiceDeliverToAnotherAddressResponse RequestGetFailedResponseFromStringAlternateAddress(string errorResponse)
        {
            return JsonUtilities.ConvertToJson<MyChoiceDeliverToAnotherAddressResponse>(errorResponse);
        }

        /// <summary>
        /// Called only from HandleUpgradeResponse after a successful submit, once the stack is back
        /// at root.
        /// </summary>
        private async Task PushToTrackingDetailsAsync()
        {
            // The navigation data for the details page is built by a helper from the current form
            // and request info.
            await this.NavigationService.PushAsync(new TrackDetailsPage(), SurepostUpgradeUtils.SetupTrackingDataAfterSurepostubmission(TrackForm, TrackRequestInfo));
        }
    }
}
