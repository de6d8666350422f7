/*
 * Drives the membership renewal screen, where a user turns auto-renewal on or off for one
 * enrollment and submits the choice. InitAsync takes the enrollment number as a plain string and
 * loads the enrollment. It formats the renewal date, and for premium enrollments it checks the
 * payment options for a default payment method. It then sets the auto-renewal flags from the
 * enrollment's indicator. The checkbox command flips IsEligibleForAutoRenewal and, for premium
 * enrollments with no default payment, shows or hides a warning that disables saving. SaveCommand
 * sends the current IsEligibleForAutoRenewal value, with contact and address data copied from the
 * loaded enrollment, and then reports the service's result.
 */
using System;
using System.Windows.Input;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Payment;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation
{
    public class MembershipRenewalViewModel : PaymentsViewModel
    {
        private MCEnrollmentResponse _enrollmentResponse;
        private string _enrollmentNumber;
        /// <summary>
        /// Set to true only in CheckEligiblityForWarningMsgDisplay, which runs only for premium
        /// enrollments, so for other types it stays false; nothing in this class sets it back to
        /// false.
        /// </summary>
        private bool IsDefaultPaymentMethodAvailable;
        public MCEnrollmentResponse EnrollmentResponse => _enrollmentResponse;

        private bool _autoRenewChecked;


        public bool AutoRenewChecked
        {
            get => _autoRenewChecked;
            set
            {
                _autoRenewChecked = value;
                OnPropertyChanged("AutoRenewChecked");
            }
        }

        readonly IEnrollmentService _enrollmentService;

        bool isEligibleForAutoRenewal;

        public bool IsEligibleForAutoRenewal
        {
            get => isEligibleForAutoRenewal;
            set
            {
                isEligibleForAutoRenewal = value;
                OnPropertyChanged("IsEligibleForAutoRenewal");
            }
        }

        /// <summary>
        /// The initial warning text joins the two resource strings with a single space.
        /// </summary>
        string renewalWarningMessage = AppStringResources.renewal_warning_msg_1 + " " + AppStringResources.renewal_warning_msg_2;

        string renewalDate = string.Empty;

        bool showDefaultPaymentRequiredWarning;

        public string RenewalDate
        {
            get => renewalDate;
            set
            {
                renewalDate = value;
                OnPropertyChanged("RenewalDate");
            }
        }

        bool isSaveBtnEnabled = true;

        public bool IsSaveBtnEnabled
        {
            get => isSaveBtnEnabled;
            set
            {
                isSaveBtnEnabled = value;
                OnPropertyChanged("IsSaveBtnEnabled");
            }
        }

        public string RenewalWarningMessage
        {
            get => renewalWarningMessage;
            set
            {
                renewalWarningMessage = value;
                OnPropertyChanged("RenewalWarningMessage");
            }
        }

        public bool ShowDefaultPaymentRequiredWarning
        {
            get => showDefaultPaymentRequiredWarning;
            set
            {
                showDefaultPaymentRequiredWarning = value;
                OnPropertyChanged("ShowDefaultPaymentRequiredWarning");
            }
        }

        /// <summary>
        /// The save command is rebuilt on each read and is gated by the inherited CanExecute.
        /// </summary>
        public ICommand SaveCommand => new Command(async () => { await UpdateRenewalInformationAsync(); }, CanExecute);

        /// <summary>
        /// Runs the toggle synchronously.
        /// </summary>
        public ICommand CheckboxTapped => new Command(() => { OnCheckboxTapped(); }, CanExecute);

        /// <summary>
        /// The profile service goes to the PaymentsViewModel base, which supplies the
        /// payment-options lookup used further down.
        /// </summary>
        public MembershipRenewalViewModel(IEnrollmentService enrollmentService,
                                          IProfileService profileService) : base(profileService)
        {
            _enrollmentService = enrollmentService;
        }

        public override async Task InitAsync(object navigationData = null)
        {
            // The navigation data must be a string or null; any other type makes this cast throw.
            _enrollmentNumber = (string)navigationData;
            var enrollmentResponseExt = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
            if (enrollmentResponseExt.IsFullEnrollmentResponse())
            {
                _enrollmentResponse = enrollmentResponseExt.MCEnrollmentResponse;
            }

            if (_enrollmentResponse != null)
            {
                // Uses RenewalExpirationDate when it is non-empty and otherwise falls back to
                // ExpirationDate, then formats the result as month, day and year.
                RenewalDate = DateTimeFormatter.FormatDate(
    string.IsNullOrEmpty(_enrollmentResponse.EnrollmentInformation.RenewalExpirationDate) ? _enrollmentResponse.EnrollmentInformation.ExpirationDate : _enrollmentResponse.EnrollmentInformation.RenewalExpirationDate,
    DateTimeFormatter.MONTH_DAY_YEAR_FORMAT);
                // The payment check runs before the indicator below is read, and it uses the
                // indicator itself to decide whether to show the warning.
                if (_enrollmentResponse.EnrollmentInformation.EnrollmentTypeCode != null && _enrollmentResponse.EnrollmentInformation.EnrollmentTypeCode.Equals(MyChoiceConstants.PREMIUM_ENROLLMENT_TYPE_CODE))
                {
                    await CheckEligiblityForWarningMsgDisplay();
                }
                // Only an indicator that equals the empty string turns both flags on; a null
                // indicator or any non-empty value turns both off.
                if (_enrollmentResponse.EnrollmentInformation.AutoRenewalIndicator != null && _enrollmentResponse.EnrollmentInformation.AutoRenewalIndicator.Equals(string.Empty))
                {
                    AutoRenewChecked = true;
                    IsEligibleForAutoRenewal = true;
                }
                else
                {
                    AutoRenewChecked = false;
                    IsEligibleForAutoRenewal = false;
                }
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.service_unavailable, AppStringResources.ok);
                await NavigationService.PopAsync();
            }
        }

        private void OnCheckboxTapped()
        {
            if (!IsDefaultPaymentMethodAvailable)
            {
                // The warning logic tests the value before the toggle at the end. For example,
                // when IsEligibleForAutoRenewal is false, tapping shows the warning, disables save
                // and then sets it to true; tapping again hides the warning, re-enables save and
                // sets it back to false.
                if (_enrollmentResponse?.EnrollmentInformation?.EnrollmentTypeCode != null && _enrollmentResponse.EnrollmentInformation.EnrollmentTypeCode.Equals(MyChoiceConstants.PREMIUM_ENROLLMENT_TYPE_CODE))
                {

                    if (IsEligibleForAutoRenewal)
                    {
                        ShowDefaultPaymentRequiredWarning = false;
                        IsSaveBtnEnabled = true;
                    }
                    else
                    {
                        ShowDefaultPaymentRequiredWarning = true;
                        IsSaveBtnEnabled = false;
                    }
                }
            }
            IsEligibleForAutoRenewal = !IsEligibleForAutoRenewal;
        }

        /// <summary>
        /// Payment options are fetched using the delivery country and, once both lists came back,
        /// cached in AppValues; later calls reuse the cached value, even when it came from another
        /// enrollment.
        /// </summary>
        async Task<PaymentOptions> GetAvailablePaymentOptions()
        {
            PaymentOptions paymentOptions = null;
            if (AppValues.PaymentOptions == null)
            {
                // The delivery country is looked up with null-conditional access, so a missing
                // address passes null. A result with either list missing is still returned but is
                // not cached, so the next call fetches again.
                paymentOptions = await GetPaymentOptionsFromBackend(_enrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.Country);
                if (paymentOptions.aaResponse != null && paymentOptions.paymentListResponse != null)
                {
                    AppValues.PaymentOptions = paymentOptions;
                }
            }
            else
            {
                paymentOptions = AppValues.PaymentOptions;
            }
            return paymentOptions;
        }

        private async Task CheckEligiblityForWarningMsgDisplay()
        {
            var paymentOptions = await GetAvailablePaymentOptions();
            if (paymentOptions != null)
            {
                AuthorizedAccountEntryType paypalAccountEntryType = null;
                // A null anywhere in this chain makes the comparison false, so no authorized
                // account is looked up.
                if (paymentOptions.aaResponse?.AuthorizedAccountList?.AuthorizedAccountListEntry?.Count > 0)
                {
                    paypalAccountEntryType = DALSALOR.TelleTra.PCL.Utilities.Utils.PaymentUtils.GetAuthorizedAccountEntryTypeFromAuthorizedAccountList(paymentOptions);
                }
                ProfilePaymentInfoType profilePaymentInfoType = null;
                // If PaymentInfoList is present but PaymentInfo is null, Count yields null and the
                // lookup is skipped.
                if (paymentOptions.paymentListResponse?.PaymentInfoList?.PaymentInfo?.Count > 0)
                {
                    profilePaymentInfoType = DALSALOR.TelleTra.PCL.Utilities.Utils.PaymentUtils.GetProfilePaymentInfoTypeFromPaymentOptionsList(paymentOptions);
                }

                // A default of either kind, an authorized account or a profile payment entry,
                // counts as an available default payment method.
                if (paypalAccountEntryType != null || profilePaymentInfoType != null)
                {
                    IsDefaultPaymentMethodAvailable = true;
                }
            }

            // The warning appears only when no default method was found and the indicator is the
            // empty string, the same value that InitAsync treats as auto-renew on; in every other
            // case the warning is hidden and save is enabled.
            if (!IsDefaultPaymentMethodAvailable && _enrollmentResponse.EnrollmentInformation?.AutoRenewalIndicator != null && _enrollmentResponse.EnrollmentInformation.AutoRenewalIndicator.Equals(string.Empty))
            {
                ShowDefaultPaymentRequiredWarning = true;
                IsSaveBtnEnabled = false;
            }
            else
            {
                ShowDefaultPaymentRequiredWarning = false;
                IsSaveBtnEnabled = true;
            }
        }

        EnrollmentInfoTypeForRequest GetEnrollmentInfo()
        {
            // Builds the request from the loaded enrollment. Names are always copied, but middle
            // initial, suffix and nicknames are copied only when they are non-empty. The address
            // is added only when one exists, and the description is copied even when it is null.
            EnrollmentInfoTypeForRequest enrollmentInfo = new EnrollmentInfoTypeForRequest();
            if (_enrollmentResponse?.EnrollmentInformation?.PrimaryContactInfo != null)
            {
                MCEContactInfoTypeForRequest contactInfo = new MCEContactInfoTypeForRequest();
                contactInfo.FirstName = _enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.FirstName;
                contactInfo.LastName = _enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.LastName;
                if (!string.IsNullOrEmpty(_enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.MiddleInitial))
                {
                    contactInfo.MiddleInitial = _enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.MiddleInitial;
                }
                if (!string.IsNullOrEmpty(_enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.Suffix))
                {
                    contactInfo.Suffix = _enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.Suffix;
                }
                if (_enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.Nicknames != null && _enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.Nicknames.Count > 0)
                {
                    contactInfo.Nicknames = _enrollmentResponse.EnrollmentInformation.PrimaryContactInfo.Nicknames;
                }
                enrollmentInfo.PrimaryContactInfo = contactInfo;
            }
            if (_enrollmentResponse?.EnrollmentInformation?.DeliveryAddress != null)
            {
                enrollmentInfo.DeliveryAddress = (PCL.Services.Models.Common.AddressType)MembershipInfoUtils.ConvertMCEProfileAddressToMCEAddressType(_enrollmentResponse?.EnrollmentInformation?.DeliveryAddress);
            }

            enrollmentInfo.EnrollmentDescription = _enrollmentResponse?.EnrollmentInformation?.EnrollmentDescription;
            return enrollmentInfo;
        }

        /// <summary>
        /// Method to update auto renewal/premium renewal
        /// </summary>
        public async Task UpdateRenewalInformationAsync()
        {
            // When the payment warning is showing, saving only shows an error and nothing is sent.
            if(ShowDefaultPaymentRequiredWarning)
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.no_default_payment_available_error, AppStringResources.ok);
            }
            else
            {
                MCEnrollmentResponseExt responseExt = null;
                PCL.Services.Services.Progress.Show(AppStringResources.submittingRenewalSelectionRequest);

                // The value sent is the field toggled by the checkbox, not AutoRenewChecked, which
                // the tap handler never changes.
                responseExt = await MCHandler.UpdateMembershipInformation(isEligibleForAutoRenewal, _enrollmentResponse.EnrollmentInformation.EnrollmentNumber, GetEnrollmentInfo());

                await HandleEnrollmentResponse(responseExt);
                // The progress indicator is dismissed only after the result dialogs, and any
                // navigation in HandleEnrollmentResponse, have finished.
                PCL.Services.Services.Progress.Dismiss();
            }
        }

        private async Task HandleEnrollmentResponse(MCEnrollmentResponseExt responseExt)
        {
            // A non-empty error message takes priority over the status code. Only a status code
            // equal to the success constant shows the confirmation and returns to the root page,
            // and any other outcome shows a generic error and stays on the screen.
            var enrollmentError = await MyChoiceEnrollmentUtils.GetEnrollmentError(responseExt);
            if (!string.IsNullOrEmpty(enrollmentError))
            {
                await DialogService.DisplayAlertAsync(string.Empty, enrollmentError, AppStringResources.ok);
            }
            else if (responseExt.MCEnrollmentResponse?.Response?.ResponseStatus?.Code != null && responseExt.MCEnrollmentResponse.Response.ResponseStatus.Code.Equals(MyChoiceConstants.MYCHOICE_RESPONSE_SUCCESS))
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.renewalConfirmationMessage, AppStringResources.ok);
                await NavigationService.PopToRootAsync(string.Empty);
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, ErrorStringResources.code_9650000, AppStringResources.ok);
            }
        }
    }
}
