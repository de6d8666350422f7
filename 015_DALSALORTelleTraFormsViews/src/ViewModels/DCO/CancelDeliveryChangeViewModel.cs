/*
 * Drives the screen that cancels a pending delivery change for one tracked package. InitAsync must
 * run first: after the base class initialises, it loads the tracking details form and builds the
 * requester contact from the inherited name and phone values. SubmitCancelCommand then validates
 * that contact, builds request headers and the cancel endpoint URL, and posts the request through
 * the injected service. A successful reply returns the user to a fresh tracking details page,
 * while a failed reply or any thrown error becomes an alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using Xamarin.Forms;
using ContactInfoType = DALSALOR.TelleTra.PCL.Services.Models.DCO.ContactInfoType;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class CancelDeliveryChangeViewModel : EditContactInfoViewModel
    {
        private string _trackingNumber;
        /// <summary>
        /// Sends the cancel request, while the tracking details service is also passed to the base
        /// constructor.
        /// </summary>
        private readonly IMcclService _mcclService;
        private readonly ITrackingDetailsService _trackingDetailsService;
        private ContactInfoType _contact;
        private TrackingDetailsForm _trackForm;

        public string TrackingNumber
        {
            get => _trackingNumber;
            private set
            {
                _trackingNumber = value;
                OnPropertyChanged(nameof(TrackingNumber));
            }
        }

        public ContactInfoType User
        {
            get => _contact;
            private set
            {
                _contact = value;
                OnPropertyChanged(nameof(User));
            }
        }

        public TrackingDetailsForm TrackForm
        {
            get => _trackForm;
            set
            {
                _trackForm = value;
                OnPropertyChanged(nameof(TrackForm));
            }
        }

        /// <summary>
        /// A new Command is built on each read; CanExecute gates it and the async lambda runs the
        /// whole submit flow.
        /// </summary>
        public ICommand SubmitCancelCommand =>
            new Command(async () => await OnSubmitCancelAsync(), CanExecute);

        public CancelDeliveryChangeViewModel(ITrackingDetailsService trackingDetailsService, IMcclService mcclService) : base(trackingDetailsService)
        {
            _trackingDetailsService = trackingDetailsService;
            _mcclService = mcclService;
        }

        public override async Task InitAsync(Object navigationData = null)
        {
            await base.InitAsync(navigationData);
            // TrackForm feeds both the request headers and the cancel request body, so submitting
            // depends on this having completed.
            TrackForm = await Utils.GetTrackingDetailsFormAsync(_trackRequestInfo.TrackingNumber,
                _trackDetailsService, AppValues.SelectedLocale, AppValues.HasMyChoice);
            TrackingNumber = _trackRequestInfo?.TrackingNumber;
            // User starts from the inherited name and phone and is both what IsValidAsync checks
            // and what the request sends.
            User = CreateUserContactInfoObject(FullName, PhoneNumber);
        }

        private async Task<bool> IsValidAsync()
        {
            // Both fields switch to submit-time validation only when both exist; a missing field
            // is treated as valid below.
            if (User?.RequesterNameFieldData != null && User?.Phone?.NumberFieldData != null)
            {
                User.RequesterNameFieldData.ValidationContext = UIValidationContext.Submit;
                User.Phone.NumberFieldData.ValidationContext = UIValidationContext.Submit;
            }

            // A null field falls back to a completed true task, so only a present field can fail;
            // the name is checked before the phone and the first failure stops with one alert.
            if (!(await (User?.RequesterNameFieldData?.GetIsValid() ?? Task.FromResult(true))))
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.missingRequiredField, AppStringResources.ok);
                return false;
            }

            if (!(await (User?.Phone?.NumberFieldData?.GetIsValid() ?? Task.FromResult(true))))
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.missingRequiredField, AppStringResources.ok);
                return false;
            }

            return true;
        }

        public static ContactInfoType CreateUserContactInfoObject(string fullName, string phoneNumber)
        {
            // The nested initializers set properties on the name and phone field objects that the
            // constructor creates rather than replacing them, marking both required with no
            // message.
            var user = new ContactInfoType(default(ContactInfoType.Flow), null)
            {
                RequesterNameFieldData =
                {
                    IsRequired = true,
                    UserMessage = null,
                    Value = fullName
                },
                Phone =
                {
                    NumberFieldData =
                    {
                        IsRequired = true,
                        UserMessage = null,
                        Value = phoneNumber
                    }
                }
            };

            return user;
        }

        private async Task OnSubmitCancelAsync()
        {
            try
            {
                var isValid = await IsValidAsync();
                if (!isValid)
                {
                    return;
                }

                // Progress and IsBusy are raised together so the finally block can tell whether
                // the spinner still needs dismissing.
                Progress.Show(AppStringResources.request_dco);
                IsBusy = true;
                var header = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken,
                AppValues.AuthenticationToken,
                AppValues.LoggedInState,
                AppValues.SelectedLocale,
                TrackForm);

                // The path template takes the tracking number and locale in that order; the reply
                // is awaited before any response handling.
                var myChoiceCancelExistingResponse = await _mcclService.SubmitCancelDeliveryChange(DeliveryChangeUtils.GetCancelDeliveryRequest(TrackForm, User), header,
                DeliveryChangeUtils.CreateCancelDeliveryEndPointUrl(AppConstants.APP_DOMAIN, "/deliveryintercept/v2/cancel/{0}?loc={1}",
               _trackRequestInfo.TrackingNumber, AppValues.SelectedLocale));

                await HandlResponse(myChoiceCancelExistingResponse);

                // Clearing IsBusy here keeps the finally block from dismissing the progress a
                // second time.
                IsBusy = false;
                Progress.Dismiss();
            }
            catch (PartialContentExeption ex)
            {
                // Each HTTP exception type carries the error body, which is parsed as a cancel
                // response and its first error code mapped to a message, with a null passing
                // through at every step.
                var failedResponse = GetFailedResponseFromString(ex.Content);
                var errorString = await ErrorUtils.GetMCCLErrorCodeString((failedResponse?.CancelDeliveryResponse)?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorString, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException ex)
            {
                var failedResponse = GetFailedResponseFromString(ex.Content);
                var errorString = await ErrorUtils.GetMCCLErrorCodeString((failedResponse?.CancelDeliveryResponse)?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorString, AppStringResources.ok);
            }
            catch (BadRequestException ex)
            {
                var failedResponse = GetFailedResponseFromString(ex.Content);
                var errorString = await ErrorUtils.GetMCCLErrorCodeString((failedResponse?.CancelDeliveryResponse)?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorString, AppStringResources.ok);
            }
            catch (InternalServerRequestException ex)
            {
                var failedResponse = GetFailedResponseFromString(ex.Content);
                var errorString = await ErrorUtils.GetMCCLErrorCodeString((failedResponse?.CancelDeliveryResponse)?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorString, AppStringResources.ok);
            }
            catch (Exception ex)
            {
                // This catch has no Content to read, so the message text is parsed instead and the
                // exception is also reported to the handler.
                var failedResponse = GetFailedResponseFromString(ex.Message.ToString());
                var errorString = await ErrorUtils.GetMCCLErrorCodeString((failedResponse?.CancelDeliveryResponse)?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorString, AppStringResources.ok);
                ExceptionHandler.Handle(ex, "OnSubmitCancelAsync", 186);
            }
            finally
            {
                // Runs after any exception thrown once progress was shown, so the spinner is not
                // left up after a failure.
                if (IsBusy)
                {
                    IsBusy = false;
                    Progress.Dismiss();
                }
            }
        }

        private MyChoiceCancelExistingResponse GetFailedResponseFromString(string errorResponse)
        {
            // Deserialises the JSON body into the same response type that a successful reply uses.
            return JsonUtilities.ConvertToJson<MyChoiceCancelExistingResponse>(errorResponse);
        }

        private async Task HandlResponse(MyChoiceCancelExistingResponse myChoiceCancelExistingResponse)
        {
            // The status helper decides success from the nested cancel response and supplies the
            // error text shown on failure.
            McclResponseObject mcclResponse = await McclUtils
                .GetMcclResponseStatus(myChoiceCancelExistingResponse.CancelDeliveryResponse);

            if (mcclResponse.IsSuccess)
            {
                ReportAnalytics("onCompleteEvent", "13.11", null);

                // The CANCEL marker and request info become the navigation data for the refreshed
                // details page.
                var trackingData = Utils.SetupTrackingDataAfterDCSubmission("CANCEL", _trackRequestInfo);
                await GoBackToTrackingDetailsAsync(trackingData);
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, mcclResponse.ErrorDescription, AppStringResources.ok);
            }
        }

        private async Task GoBackToTrackingDetailsAsync(Dictionary<string, object> trackingData)
        {
            // Popping to root first removes the change-flow pages, so the new details page sits
            // directly above the root.
            await NavigationService.PopToRootAsync();
            await NavigationService.PushAsync(new TrackDetailsPage(), trackingData);
        }

        public static bool IsDCOCancelResponseSuccessful(DCOCancelResponseExt response)
        {
            // Success only when the status code equals the string "1"; a code of "0" or a null at
            // any level makes the comparison false.
            return response?.DCOCancelResponse?.Response?.ResponseStatus?.Code == "1";
        }

    }
}
