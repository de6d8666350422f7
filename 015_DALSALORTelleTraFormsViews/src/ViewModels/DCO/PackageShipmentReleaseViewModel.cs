/*
 * Drives a page where the user gives or withdraws shipment-release consent for one package.
 * InitAsync reads the navigation data, fetches full tracking details and seeds the tracking
 * number, the consent flag and the legal text. The fields it fills are later read by the command
 * handlers, so InitAsync must finish first. On submit, OnShipmentRelease compares the checkbox
 * state with the release already on the tracking record. If nothing changed it pops the page; if
 * it changed it posts delivery instructions. On success it pops to the root and pushes the
 * tracking details page with a completion message; on failure it shows the first service error
 * code.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.COre;
using DALSALOR.TelleTra.Forms.Common.Enumerations;
using DALSALOR.TelleTra.Forms.Common.MCCL;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Common.Utils.DC.MCCL;
using DALSALOR.TelleTra.Forms.Common.Utils.Tracking;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Definitions.Utilities.Locale;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Services.Locale;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class PackageShipmentReleaseViewModel : BaseViewModel
    {
        #region Fields

        private string _trackingNumber;

        /// <summary>
        /// Leave-at code passed in from the previous page; empty means none was chosen. It decides
        /// whether an unstaffed-location notice is shown, which request is built and which
        /// completion message is used.
        /// </summary>
        private string _leaveAtCodeFromDriverInstrPage;
        public bool _hasShipmentRelease;
        /// <summary>
        /// Seeded from the navigation data's ShipmentReleaseExists, then overwritten from
        /// ConsentAccepted each time the agreement command runs. Until then it can differ from
        /// ConsentAccepted, which InitAsync sets from the tracking record.
        /// </summary>
        public bool _shipRelCheckboxChecked;
        public string _currLeaveAtCode;

        private bool _deliveryInstructionSubmissionFailed;

        /// <summary>
        /// Stays null until InitAsync gets a tracking response without errors; the submit and
        /// navigation helpers all read it.
        /// </summary>
        public TrackingDetailsForm _trackForm = null;
        private readonly ITrackingDetailsService _trackingDetailService;
        public MyChoiceResponse myChcResp = null;
        private bool _consentAccepted;
        private bool _shipReleaseUnAuthMessageVisible;
        private string _shipmentReleaseLegalText;
        private readonly IMcclService _mcclService;
        /// <summary>
        /// Assigned only from PackageDeliveryInstructionNavigationInfo in InitAsync. Its
        /// TrackingNumber is then read without a null check, so the page must be opened with that
        /// navigation data.
        /// </summary>
        private TrackRequestInfo _trackRequestInfo = null;
        private MessageDisplay _msg = new MessageDisplay();

        #endregion

        #region Properties

        public string TrackingNumber
        {
            get => _trackingNumber;
            set
            {
                if (value != _trackingNumber)
                {
                    _trackingNumber = value;
                    OnPropertyChanged(nameof(TrackingNumber));
                }
            }
        }

        public string LeaveAtCodeFromDriverInstrPage
        {
            get => _leaveAtCodeFromDriverInstrPage;
            set
            {
                if (value != _leaveAtCodeFromDriverInstrPage)
                {
                    _leaveAtCodeFromDriverInstrPage = value;
                    OnPropertyChanged(nameof(LeaveAtCodeFromDriverInstrPage));
                }
            }
        }

        public bool DeliveryInstructionSubmissionFailed
        {
            get => _deliveryInstructionSubmissionFailed;
            set
            {
                if (value != _deliveryInstructionSubmissionFailed)
                {
                    _deliveryInstructionSubmissionFailed = value;
                    OnPropertyChanged(nameof(DeliveryInstructionSubmissionFailed));
                }
            }
        }

        /// <summary>
        /// Unlike the tracking-number setter, this raises PropertyChanged on every set, even when
        /// the value is unchanged.
        /// </summary>
        public bool ConsentAccepted
        {
            get => _consentAccepted;
            set
            {
                _consentAccepted = value;
                OnPropertyChanged(nameof(ConsentAccepted));
            }
        }

        public bool ShipReleaseUnAuthMessageVisible
        {
            get => _shipReleaseUnAuthMessageVisible;
            set
            {
                _shipReleaseUnAuthMessageVisible = value;
                OnPropertyChanged(nameof(ShipReleaseUnAuthMessageVisible));
            }
        }
        public string ShipmentReleaseLegalText
        {
            get => _shipmentReleaseLegalText;
            set
            {
                _shipmentReleaseLegalText = value;
                OnPropertyChanged(nameof(ShipmentReleaseLegalText));
            }
        }

        /// <summary>
        /// Each read of these command properties builds a new Command whose enabled state defers to
        /// the base CanExecute.
        /// </summary>
        public ICommand ShipmentReleaseSubmitCommand => new Command(async () =>
        {
            await OnShipmentRelease();
        }, () => CanExecute());

        /// <summary>
        /// Pops only when there is something on the stack; a null NavigationService makes the check
        /// false, so nothing happens.
        /// </summary>
        public ICommand CancelCommand => new Command(async () =>
        {
            if (NavigationService?.NavigationStackCount > 0)
            {
                await NavigationService.PopAsync();
            }
        }, () => CanExecute());

        public ICommand AgreementCheckedCommand => new Command(() =>
        {
            OnShipmentReleaseAgreementChecked();
        }, () => CanExecute());

        /// <summary>
        /// No canExecute delegate is given, so the legal-terms link stays enabled regardless of
        /// CanExecute.
        /// </summary>
        public ICommand ShipmentReleaseLinkCommand => new Command(async () =>
        {
            await OnShipmentReleaseLinkClicked();
        });

        #endregion

        public PackageShipmentReleaseViewModel(ITrackingDetailsService trackingDetailsService, IMcclService mcclService)
        {
            _trackingDetailService = trackingDetailsService;
            _mcclService = mcclService;
        }

        #region Methods

        /// <summary>
        /// Other navigation data types are ignored and leave the fields unset. After fetching
        /// details, the method either fills the page or shows an alert and pops the page.
        /// </summary>
        public override async Task InitAsync(object navigationData = null)
        {
            if (navigationData is PackageDeliveryInstructionNavigationInfo packageDeliveryInstructionNavigationInfo)
            {
                _trackRequestInfo = packageDeliveryInstructionNavigationInfo.TrackRequestInfo;
                _leaveAtCodeFromDriverInstrPage = packageDeliveryInstructionNavigationInfo.DriverInstructionCode;
                _shipRelCheckboxChecked = packageDeliveryInstructionNavigationInfo.ShipmentReleaseExists;
            }

            // A blank tracking number is treated as a caller error and throws rather than showing
            // an alert.
            if (!string.IsNullOrWhiteSpace(_trackRequestInfo.TrackingNumber))
            {
                var trackingResponse = await _trackingDetailService.GetFullTrackingDetailsWithMyChoiceAsync(_trackRequestInfo.TrackingNumber, AppValues.SelectedLocale);

                if (trackingResponse != null && !trackingResponse.HasError)
                {
                    _trackForm = trackingResponse.TrackResponse.ToTrackingResult(true);
                }

                // A null response, a response flagged HasError, or a null conversion result all
                // land here. The user sees a generic error and the page closes without any further
                // state being set.
                if (_trackForm == null)
                {
                    await DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000, AppStringResources.ok);
                    await NavigationService.PopAsync();
                }
                else
                {
                    TrackingNumber = _trackForm.TrackPackage.TrackingNumber;
                    // The checkbox starts checked exactly when an authorized shipment release is
                    // already on the tracking record.
                    ConsentAccepted = TrackingUtils.HasASRSet(_trackForm);
                    myChcResp = _trackForm.MyChoiceResponse;
                    // The country taken from the MyChoice response selects the localized legal
                    // text.
                    string country = PackageShipmentReleaseViewModelUtility.MyChoiceResponseCountryCode(myChcResp);
                    ShipmentReleaseLegalText = Utils.GetShipmentReleaseText(country, myChcResp);
                }
            }
            else
            {
                throw new ArgumentException("Missing Element: PackageDeliveryInstructionNavigationInfo.TrackingNumber");
            }
        }

        private async Task OnShipmentRelease()
        {
            // Recomputed at submit time and also read by SubmitShipmentRelease to pick the request
            // shape.
            _hasShipmentRelease = TrackingUtils.HasASRSet(_trackForm);
            //leave-at code is not staffed and shipment release is not checked.
            if (!string.IsNullOrEmpty(_leaveAtCodeFromDriverInstrPage) && !MyChoiceUtils.IsStaffedLocation(_leaveAtCodeFromDriverInstrPage) && !_shipRelCheckboxChecked)
            {
                await OnNotificationCreated("", AppStringResources.driverInstructions, NotificationType.Information);
            }
            else if ((_shipRelCheckboxChecked && _hasShipmentRelease) || (!_shipRelCheckboxChecked && !_hasShipmentRelease))
            {
                await NavigationService.PopAsync(); //just pop the screen back
            }
            else
            {
                await SubmitShipmentRelease();
            }
        }

        #region Networking

        /// <summary>
        /// The progress overlay is dismissed in finally, so it closes on success and on every
        /// caught failure.
        /// </summary>
        private async Task SubmitShipmentRelease()
        {
            Progress.Show(AppStringResources.submitting);
            MyChoiceSubmitDeliveryInstructionsResponse submitResponse = null;
            try
            {
                var isEdnEligible = MyChoiceUtils.IsEdnEligible(_trackForm);

                // When the current MyChoice leave-at code is unstaffed with a release set and the
                // user has unchecked, the request uses _currLeaveAtCode with the flag true. Every
                // other case uses the driver-page code with the flag false. Both post to the same
                // instructions endpoint for the tracking number.
                if (MyChoiceUtils.HasUnstaffedLeaveAtWithASR(myChcResp?.DeliveryInstructions?.LeaveAtCode, _hasShipmentRelease) && !_shipRelCheckboxChecked)
                {
                    submitResponse = await _mcclService.SubmitDeliveryInstructionsAsync(
                        requestParameters: DeliveryInstructionsUtils.GetDeliveryInstructionsRequestASR(_shipRelCheckboxChecked, _currLeaveAtCode, true, isEdnEligible),
                        headers: McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, _trackForm),
                        domain: DeliveryInstructionsUtils.CreateDeliveryInstrucitonsEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/instructions/", _trackRequestInfo.TrackingNumber));
                }
                else
                {
                    submitResponse = await _mcclService.SubmitDeliveryInstructionsAsync(
                        requestParameters: DeliveryInstructionsUtils.GetDeliveryInstructionsRequestASR(_shipRelCheckboxChecked, _leaveAtCodeFromDriverInstrPage, false,
                        isEdnEligible),
                        headers: McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, _trackForm),
                        domain: DeliveryInstructionsUtils.CreateDeliveryInstrucitonsEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/instructions/", _trackRequestInfo.TrackingNumber));
                }

                // Only reached when the call returned without throwing; the response body can
                // still report failure.
                await HandleShipmentReleaseResponse(submitResponse);

            }
            catch (PartialContentExeption pce)
            {
                var failedResponse = GetFailedResponseFromString(pce.Content);
                // Every error path parses the body as a service response and shows the first error
                // code. A body with no errors array, or an empty one, gives the lookup a null
                // code.
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.Response?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
            }
            catch (ServiceAuthenticationException exp)
            {
                var failedResponse = GetFailedResponseFromString(exp.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.Response?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
            }
            catch (BadRequestException exp)
            {
                var failedResponse = GetFailedResponseFromString(exp.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.Response?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
            }
            catch (InternalServerRequestException exp)
            {
                var failedResponse = GetFailedResponseFromString(exp.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.Response?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
            }
            catch (Exception exception)
            {
                // The exception message is parsed the same way as a response body. The alert is
                // shown before the exception goes to ExceptionHandler.
                var failedResponse = GetFailedResponseFromString(exception.Message.ToString());
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(failedResponse?.Response?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
                ExceptionHandler.Handle(exception, "SubmitShipmentRelease");
            }
            finally
            {
                Progress.Dismiss();
            }
        }

        /// <summary>
        /// Deserializes an error body into the submit-response shape so that all catch blocks can
        /// read Response.Errors uniformly.
        /// </summary>
        private MyChoiceSubmitDeliveryInstructionsResponse GetFailedResponseFromString(string errorResponse)
        {
            return JsonUtilities.ConvertToJson<MyChoiceSubmitDeliveryInstructionsResponse>(errorResponse);
        }

        /// <summary>
        /// Success or failure is decided by McclUtils from the inner Response, which is passed as
        /// null when the response itself is null. Failure shows the status's error description and
        /// leaves the page open.
        /// </summary>
        private async Task HandleShipmentReleaseResponse(MyChoiceSubmitDeliveryInstructionsResponse response)
        {
            var responseStatus = await McclUtils.GetMcclResponseStatus(response?.Response);
            if (responseStatus.IsSuccess)
            {
                ReportAnalytics("onButtonClick", "19");
                // Sets the shared AppValues flag before navigation, so it is already set when the
                // tracking details page opens.
                AppValues.IsMyChoiceSectionChanged = true;
                await this.LoadTrackingDetailsAsync();
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, responseStatus.ErrorDescription, AppStringResources.ok);
            }
        }

        #endregion

        /// <summary>
        /// Keeps the submit logic's checkbox field in step with the bound consent flag. The warning
        /// appears only when the existing leave-at code is unstaffed with a release set and consent
        /// is now unchecked. For example, an unstaffed code with a release and the user unchecking
        /// shows it; rechecking hides it again.
        /// </summary>
        private void OnShipmentReleaseAgreementChecked()
        {
            this._shipRelCheckboxChecked = ConsentAccepted;

            if (MyChoiceUtils.HasUnstaffedLeaveAtWithASR(myChcResp?.DeliveryInstructions?.LeaveAtCode, TrackingUtils.HasASRSet(_trackForm)))// unstaffed, has asr
            {
                this.ShipReleaseUnAuthMessageVisible = !ConsentAccepted;
            }
            else
            {
                this.ShipReleaseUnAuthMessageVisible = false;
            }

        }
        private async Task OnShipmentReleaseLinkClicked()
        {
            await Browser.OpenAsync(GetShipmentReleaseUrl());
        }

        /// <summary>
        /// Builds the legal-terms page from the locale's web domain plus lower-cased country and
        /// language segments; a locale with Country "US" and Language "EN" yields
        /// ".../us/en/help-center/...". With a null locale the two segments interpolate as empty.
        /// </summary>
        private string GetShipmentReleaseUrl()
        {
            return $@"{LocaleUtils.GetWebDomain(AppValues.SelectedLocale)}/{AppValues.SelectedLocale?.Country.ToLower()}/{AppValues.SelectedLocale?.Language.ToLower()}/help-center/legal-terms-conditions/my-choice.page";
        }

        /// <summary>
        /// With no driver-page leave-at code only the release changed; otherwise the message
        /// reports updated driver instructions.
        /// </summary>
        private string GetDCOCompletedMsg()
        {
            if (string.IsNullOrEmpty(_leaveAtCodeFromDriverInstrPage))
            {
                return AppStringResources.packageShipmentReleaseUpdated;
            }
            return AppStringResources.update_driver_instructions;
        }

        /// <summary>
        /// The navigation info is built before the stack is cleared, while _trackForm and
        /// _trackRequestInfo are still held here. The details page is pushed on the root only when
        /// that info is non-null.
        /// </summary>
        private async Task LoadTrackingDetailsAsync()
        {
            TrackNavigationInfo trackNavInfo = GetTrackNavigationInfo();
            await NavigationService.PopToRootAsync();
            if (trackNavInfo != null)
            {
                await NavigationService.PushAsync(new TrackDetailsPage(), trackNavInfo);
            }
        }

        /// <summary>
        /// Asks the details page to scroll to the ETA section and show the completion message.
        /// </summary>
        private TrackNavigationInfo GetTrackNavigationInfo()
        {
            return TrackingUtils.SetupTrackNavigationInfo(_trackForm, GetDCOCompletedMsg(), TrackScrollTo.ETA, _trackRequestInfo);
        }

        #endregion
    }
}
